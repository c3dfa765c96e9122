/*
 * Exercises signing in against the CMS replacement that Phone runs, by tapping and typing on the
 * rendered screen. Each test starts the app on the stored config unchanged and opens a section
 * that asks for a login. LogIn fills the two entries and taps the button. Refused then waits for
 * the expected alert and dismisses it, so the next step reaches the page again.
 */
using System;
using System.IO;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class LoginTests
    {
        /// <summary>
        /// Ten seconds for an alert to appear, a third of the thirty seconds that Phone allows for
        /// its own waits.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own data folder with
        /// onboarding already done, after the previous phone's start work has settled.
        /// </summary>
        public LoginTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// Finds the entries by their placeholder text and does not wait for the outcome; callers
        /// follow it with Refused or a WaitToSee.
        /// </summary>
        internal static void LogIn(string user, string password)
        {
            Screen.Type("entry \"Vul uw gebruikersnaam in\"", user);
            Screen.Type("entry \"Vul uw wachtwoord in\"", password);
            Screen.Tap("button \"Inloggen\"");
        }

        /// <summary>
        /// The pending alert must match the whole message exactly, and the render becomes the
        /// failure text. Answering "OK" closes the alert so later taps reach the login page.
        /// </summary>
        static void Refused(string message)
        {
            Assert.True(Screen.WaitFor(() => Screen.Pending == message, Timeout), Screen.Render());
            Screen.Answer("OK");
        }

        [Fact]
        public void ASectionThatNeedsALoginOpensForTheRightPasswordOnly()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Ledennieuws");
            Phone.WaitFor<Velrivel.Views.Pages.Login.LoginPage>();

            // With nothing typed, the login is refused before any credentials are checked.
            Screen.Tap("button \"Inloggen\"");
            Refused("Vul alle verplichte velden in.");
            LogIn("lid@velrivel.example", "welkom00");
            // A wrong password and the blocked account both get the same generic refusal.
            Refused("Inloggen is niet gelukt. Controleer uw gegevens en probeer het opnieuw.");
            LogIn("geblokkeerd@velrivel.example", "welkom02");
            Refused("Inloggen is niet gelukt. Controleer uw gegevens en probeer het opnieuw.");

            LogIn("lid@velrivel.example", "welkom01");
            Phone.WaitToSee("item: Ledenvergadering");
        }

        [Fact]
        public void TheSessionIsKeptUntilTheCmsNoLongerKnowsIt()
        {
            // The activity is kept so that the first run can be finished before the restart.
            var activity = Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Ledennieuws");
            LogIn("lid@velrivel.example", "welkom01");
            Phone.WaitToSee("item: Ledenvergadering");
            Screen.Invoke(() => activity.Finish());

            // Starting again on the same data folder acts as a new process on the same phone, and
            // the section opens without a login because the session is kept in that folder.
            Phone.Start(Velrivel.AndroidStandIn.AndroidHost.DataDirectory);
            Phone.OpenFromMore("Ledennieuws");
            Phone.WaitToSee("item: Ledenvergadering");

            // Returns to the menu first, so OpenFromMore can find "Meer".
            Screen.Invoke(() => ((Velrivel.Models.BaseModel)Screen.Current.BindingContext).GoHome.Execute(null));
            // The stored session key names a file in the CMS replacement's sessions folder, so
            // deleting that file makes the CMS forget the session.
            string session = Velrivel.AppLogic.Base.App.LocalData.GetString(Velrivel.AppLogic.Base.LocalData.SINGLELOGIN_SESSIONKEY);
            File.Delete(Path.Combine(Phone.CmsFolder, "sessions", session));
            Phone.OpenFromMore("Ledennieuws");
            Refused("Uw sessie is verlopen. Log opnieuw in.");
            Phone.WaitFor<Velrivel.Views.Pages.Login.LoginPage>();
        }

        [Fact]
        public void TheInboxShowsTheUsersMessagesNewestFirstAndTheirPersonalPage()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Berichten");
            LogIn("lid@velrivel.example", "welkom01");
            Phone.WaitToSee("item: Uw lidmaatschap is verlengd");
            // One render is taken so that both order checks compare positions in the same text.
            string inbox = Screen.Render();
            Assert.True(inbox.IndexOf("Factuur december") < inbox.IndexOf("Uw lidmaatschap is verlengd"), inbox);
            Assert.DoesNotContain("Bericht voor een ander lid", inbox);

            Screen.Tap("Factuur december");
            Phone.WaitToSee("De factuur van december staat klaar.");
            // Going back from the message returns to the inbox, whose toolbar leads to the
            // personal page.
            Screen.Back();
            Phone.WaitToSee("toolbar \"Persoonlijke Pagina\"");
            Screen.Tap("toolbar \"Persoonlijke Pagina\"");
            Phone.WaitToSee("Lotte de Vries");
        }

        [Fact]
        public void TheGenericLoginSignsInWithTheTypedCredentials()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenNews();
            bool signedIn = false;
            // The model is built on the UI thread on the news page's section, with the credentials
            // set directly, and the callback's flag shows that the login went through.
            Screen.Invoke(() =>
            {
                var page = (BaseContentPage)Screen.Current;
                new Velrivel.Views.GenericAuthenticateModel(page.Section, page) { UserValue = "lid@velrivel.example", PassValue = "welkom01" }.DoLogin(() => signedIn = true);
            });
            Assert.True(Screen.WaitFor(() => signedIn, Timeout), Screen.Render());
        }
    }
}
