/*
 * Drives the parents' account screens through the Phone and Screen helpers. Each test starts from
 * a phone past onboarding whose config also allows self-registration, then reaches the directory
 * sign-in page on the news section. It types and taps by visible labels and answers alerts through
 * Confirm. Its checks read both the screen and the user records the CMS stored. SignIn builds on
 * OpenSignIn, so every sign-in starts from the same page and waits until its e-mail field is
 * shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Models.Login;
using Velrivel.Views.Pages.Generic;
using Velrivel.Views.Pages.PersonalInbox;

namespace VelrivelTests
{
    /// <summary>
    /// The parents' accounts. Nothing in the app opens the sign-in page of the directory (MSAL) or
    /// the OpenID sign-in; they are opened on the news section, as a page opens its next page.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Bounds every wait in Confirm; a message that does not arrive in ten seconds fails with
        /// the rendered screen as the reason.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// xUnit makes a new instance for each test, so this start runs once per test.
        /// </summary>
        public AccountTests()
        {
            Phone.NewPastOnboarding();
            // The replacement closes the MenuType KeyValue early and opens a new one, which reuses
            // the tag that used to close MenuType, so the XML stays well formed; if the text is
            // not found exactly, Replace leaves the config unchanged and self-registration stays
            // off.
            Phone.StartWithConfig(c => c.Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>SelfRegistrationAllowed</Key><Value>1</Value>"));
        }

        static void OpenSignIn()
        {
            Phone.OpenNews();
            // The page gets the section of the page now shown, the news section opened just
            // before.
            Phone.OpenOnSection(p => new MSALLoginPage(p.Section, new MSALLoginModel()));
            Phone.WaitToSee("Vul uw e-mailadres in");
        }

        static void SignIn(string email)
        {
            OpenSignIn();
            Screen.Type("Vul uw e-mailadres in", email);
            Screen.Tap("button \"Inloggen\"");
        }

        static void Confirm(string message)
        {
            // Pending must equal the alert's title and message joined by a newline exactly; a
            // partial match keeps waiting until the timeout.
            Assert.True(Screen.WaitFor(() => Screen.Pending == message, Timeout), Screen.Render());
            Screen.Answer("OK");
        }

        /// <summary>
        /// Reads the file again on every call, so it sees what the CMS wrote after the last action;
        /// First throws if no record has that username.
        /// </summary>
        static XElement StoredUser(string username) => XDocument.Parse(File.ReadAllText(Path.Combine(Phone.CmsFolder, "users", "1001.xml")))
            .Descendants("UserRecord").First(u => (string)u.Element("Username") == username);

        static void AddChild(string bsn, string birthdate)
        {
            Phone.WaitFor<PersonalInboxNewChildPage>();
            // The number field is picked out as the entry with an empty label.
            Screen.Type("entry \"\"", bsn);
            Screen.Type("date", birthdate);
            Screen.Tap("button \"Toevoegen\"");
        }

        [Fact]
        public void AParentAsksForALoginForTheirChildTheSchoolKnows()
        {
            OpenSignIn();
            Screen.Tap("Vraag een account aan");
            Phone.WaitFor<PersonalInboxLoginRequestPage>();
            Screen.Type("Voornaam", "Mark");
            Screen.Type("Achternaam", "Visser");
            Screen.Type("E-mail", "m.visser@example.com");
            Screen.Tap("Kind toevoegen");
            AddChild("1957", "2016-05-20");

            Phone.WaitToSee("1957");
            Screen.Tap("Inlog aanvragen");
            Confirm("Aanmelding ontvangen\nUw aanmelding is ontvangen. U ontvangt een e-mail met uw inloggegevens.");
            Phone.WaitFor<MSALLoginPage>();
            var parent = StoredUser("m.visser@example.com");
            Assert.Equal("Mark", (string)parent.Element("FirstName"));
            // The stored child (6003) is not the number typed (1957), so this checks what the CMS
            // recorded rather than the form.
            Assert.Equal("6003", (string)parent.Element("Children").Element("int"));
        }

        [Fact]
        public void ASignedInParentAddsAChildThatThenShowsOnTheirPersonalPage()
        {
            Phone.OpenFromMore("Berichten");
            LoginTests.LogIn("ouder@velrivel.example", "schooltas1");
            Phone.WaitToSee("toolbar \"Persoonlijke Pagina\"");
            Screen.Tap("toolbar \"Persoonlijke Pagina\"");
            Phone.WaitToSee("Noor Jansen");

            Screen.Tap("Kind toevoegen");
            AddChild("4821", "2015-03-12");
            Confirm("Gelukt\nHet kind is toegevoegd.");
            Phone.WaitFor<PersonalInboxPersonalPage>();
            Phone.WaitToSee("Daan Jansen");
        }

        [Fact]
        public void APasswordIsResetWithTheMailedCodeAndTheNewOneSignsIn()
        {
            SignIn("tom.bakker@example.com");
            Phone.WaitToSee("Wachtwoord vergeten?");
            Screen.Tap("Wachtwoord vergeten?");
            Phone.WaitFor<PersonalInboxResetPasswordPage>();
            Screen.Type("Email adres van de login", "tom.bakker@example.com");
            Screen.Tap("Vraag reset code aan");
            Confirm("E-mail verstuurd\nU ontvangt een e-mail met een link om uw wachtwoord opnieuw in te stellen.");

            // The code typed is the ResetPasswordToken the CMS stored for this user, so no mail
            // has to be read.
            Screen.Type("Ontvangen code", (string)StoredUser("tom.bakker@example.com").Element("ResetPasswordToken"));
            Screen.Type("entry \"Nieuw wachtwoord\"", "Zadel2026");
            Screen.Type("Herhaal nieuw wachtwoord", "Zadel2026");
            Screen.Tap("button \"Wachtwoord Resetten\"");
            Confirm("Wachtwoord gereset\nJe wachtwoord is met succes gereset.");

            Phone.WaitFor<MSALLoginPage>();
            // The password field is found by its masked placeholder.
            Screen.Type("entry \"*****\"", "Zadel2026");
            Screen.Tap("button \"Inloggen\"");
            Phone.WaitFor<BaseMenuPage>();
            // A session is shown by the single-login client id kept in LocalData.
            Assert.Equal(5007, App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID));
        }

        [Fact]
        public void ASignInThatTheDirectoryOrOpenIdRefusesLeavesNoSession()
        {
            SignIn("mirjam.smit@example.com");
            Confirm("Inloggen mislukt\nInloggen is niet gelukt. Controleer uw gegevens en probeer het opnieuw.");
            Assert.IsType<MSALLoginPage>(Screen.Current);

            // After the directory refuses, the OpenID page is opened on the same section with a
            // null second argument; no alert may be pending and the client id must still be 0.
            Phone.OpenOnSection(p => new OpenIdLoginPage(new OpenIDLoginModel(p.Section, null)));
            Phone.WaitFor<OpenIdLoginPage>();
            Assert.Null(Screen.Pending);
            Assert.Equal(0, App.LocalData.GetInt(LocalData.SINGLELOGIN_CLIENTID));
        }

        [Fact]
        public void AnAppWithoutSelfRegistrationOffersNoneBesideThePasswordReset()
        {
            // Starts again with the config unchanged, so the self-registration entry the
            // constructor added is gone.
            Phone.StartWithConfig(c => c);
            SignIn("tom.bakker@example.com");
            Phone.WaitToSee("Wachtwoord vergeten?");
            Assert.DoesNotContain("Vraag een account aan", Screen.Render());
            // The model flag is read on the UI thread through Screen.Invoke, like every other
            // access to the current page.
            Assert.False(Screen.Invoke(() => ((MSALLoginModel)Screen.Current.BindingContext).EnableSelfRegistrationAllowed));
        }
    }
}
