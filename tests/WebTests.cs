/*
 * Tests the web-based sections, each started past onboarding with the config unchanged. It covers
 * the social media switch, a portal whose address comes from a name typed in a popup, partner
 * portal addresses built from the section and the device, back and forward navigation in a web
 * view, a section handed to the browser, and a sign-in checked on its model's values. Most checks
 * read the Url of the web view model or the "web:" line of the rendered screen.
 */
using System;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class WebTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public WebTests()
        {
            Phone.NewPastOnboarding();
        }

        [Fact]
        public void SocialMediaTogglesBetweenFacebookAndTwitter()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Social media");
            Phone.WaitFor<SocialMediaWebviewPage>();
            // With both accounts set, the code ends on Facebook; the web view follows each switch.
            Phone.WaitToSee("web: http://m.facebook.com/velrivel");

            Screen.Tap("Twitter");
            // Each tap changes the address shown in the web view.
            Phone.WaitToSee("web: http://mobile.twitter.com/velrivel");
            Screen.Tap("Facebook");
            Phone.WaitToSee("web: http://m.facebook.com/velrivel");
        }
    
        [Fact]
        public void TheCarerixPortalOpensForTheNameGivenInItsPopup()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Vacatures");
            // The popup starts with OK disabled; it is tapped only after a name is typed.
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Naam van de app") && Screen.Render().Contains("button \"OK\" (disabled)"), Timeout), Screen.Render());

            Screen.Type("Naam van de app", "velrivel");
            Screen.Tap("button \"OK\"");

            var page = Phone.WaitFor<WebViewPage>();
            // The typed name becomes part of the portal's host name.
            Assert.Equal("http://velrivel.carerix.com/cxmobile/", ((Velrivel.Views.Models.Content.WebView.WebViewModel)page.BindingContext).Url);
        }
    
        [Fact]
        public void ThePartnerPortalsBuildTheirAddressesFromTheSectionAndTheDevice()
        {
            Phone.StartWithConfig(c => c);
            Phone.WaitFor<BaseMenuPage>();
            Phone.LetTheStartSettle();
            // Returns to the menu through the current page's GoHome command, opens the named item
            // under "Meer" and returns its web view's Url. The casts throw if the page's
            // BindingContext is not of those types.
            string Open(string name)
            {
                Screen.Invoke(() => ((Velrivel.Models.BaseModel)Screen.Current.BindingContext).GoHome.Execute(null));
                Phone.WaitFor<BaseMenuPage>();
                Screen.Tap("Meer");
                Phone.WaitToSee(name);
                Screen.Tap(name);
                return ((Velrivel.Views.Models.Content.WebView.WebViewBaseModel)Phone.WaitFor<WebViewPage>().BindingContext).Url;
            }

            string device = Velrivel.Core.PCL.UserData.GetStringWithoutPrefix(Velrivel.AppLogic.Base.LocalData.DEVICEID, "");
            // Only the start is compared, so the value after "c1=" is left unchecked. The h
            // parameter is the PasswordHash of the stored device id.
            Assert.StartsWith("http://127.0.0.1/gesprek/?school=1&h=" + Velrivel.Core.PCL.DataHelper.PasswordHash(device) + "&c1=", Open("Oudergesprek"));
            string benFit = Open("Menukaart");
            // The key is read with the prefixed getter, with "?" as the default.
            Assert.Equal("http://127.0.0.1/benfit/id=" + Velrivel.Core.PCL.UserData.GetString("_benFitHashKey", "?"), benFit);
            // Without a land code the address stays empty.
            Assert.Equal(string.Empty, Open("Mijn vitaliteit"));
        }

        [Fact]
        public void AWebViewGoesBackAndForwardThroughTheVisitedPagesOrOpensInTheBrowser()
        {
            Phone.StartWithConfig(c => c);
            Phone.WaitFor<BaseMenuPage>();
            Phone.LetTheStartSettle();
            // The menu is awaited again after the start settles, before the Website tap.
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Website");
            var page = Phone.WaitFor<WebViewPage>();
            var model = (Velrivel.Views.Models.Content.WebView.WebViewModel)page.BindingContext;
            // The section's address, or its branch's when one is chosen.
            string home = "web: " + model.Url + "\n";
            // The trailing newline matches only the whole address line, not a longer one that
            // starts with it.
            Phone.WaitToSee(home);
            // Typing into the web line loads the agenda address.
            Screen.Type("web: ", "http://127.0.0.1/agenda/");
            Phone.WaitToSee("web: http://127.0.0.1/agenda/");
            // Back returns to the home address and forward returns to the agenda address.
            Screen.Invoke(() => model.NavigateBackCommand.Execute(null));
            Phone.WaitToSee(home);
            Screen.Invoke(() => model.NavigateForwardCommand.Execute(null));
            Phone.WaitToSee("web: http://127.0.0.1/agenda/");

            // A section set to open externally hands its address to the browser.
            Screen.Invoke(() => model.GoHome.Execute(null));
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Meer");
            Phone.WaitToSee("Contact");
            Screen.Tap("Contact");
            // ActivityHost records system intents; the browser hand-off shows as a view intent
            // with the contact address as its data.
            Assert.True(Screen.WaitFor(() => Velrivel.AndroidStandIn.ActivityHost.SystemIntents.Any(i => i.Intent.Action == Android.Content.Intent.ActionView && i.Intent.Data?.ToString() == "http://127.0.0.1/contact/"), Timeout));
        }

        [Fact]
        public void MilatoSignsInTheStoredUserToTheProfileAndTheWorkoutOfTheWeekAndRefusesAWrongPassword()
        {
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("MilaTo");
            Phone.WaitToSee("PROFIEL");
            Screen.Tap("PROFIEL");
            Phone.WaitFor<Velrivel.Forms.MilatoLogInPage>();
            Screen.Type(1, "sanne@velrivel.example");
            Screen.Type(2, "sportief2025");
            // The first password is refused with a dialog, which is answered with "Oke".
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Gebruikersnaam / wachtwoord combinatie niet bekend", Timeout), Screen.Render());
            Screen.Answer("Oke");

            // Only the password is typed again, and no tap follows; the content page then opens.
            Screen.Type(2, "sportief2026");
            var profile = Phone.WaitFor<Velrivel.Forms.MilatoContentPage>();
            Phone.WaitToSee("item: Full Body");
            var model = (Velrivel.Forms.MilatoContentModel)profile.BindingContext;
            // The four model values are read on the UI thread and compared as one tuple of
            // strings.
            Assert.Equal(("SANNE", "GEVORDERD", "1", "2"), Screen.Invoke(() => (model.UsernameLabel, model.LevelName, model.ChallengesTotal, model.WorkoutsTotal)));

            Screen.Tap("Workout van de week");
            Phone.WaitToSee("item: 20x Squats");
            // The week's workout page shows its title and time.
            Assert.Contains("WINTER WARM-UP", Screen.Render());
            Assert.Contains("15:00", Screen.Render());
        }
    }
}
