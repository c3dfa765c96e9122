/*
 * Tests the settings page of an app started past onboarding: a push-category switch and the
 * language choice. The constructor prepares the data and starts the app before each test. Each
 * test reaches the page through OpenSettings, acts with Screen taps and checks the rendered text,
 * the stored values and the requests Phone recorded. Dispose puts back the culture captured at
 * construction, so a culture changed during a test does not carry into later tests.
 */
using System;
using System.Globalization;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.AppLogic.Base;
using Velrivel.AppLogic.Objects;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Screen;
using Velrivel.Views;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class SettingsPageTests : IDisposable
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture from
        /// before the app started.
        /// </summary>
        readonly CultureInfo _culture = CultureInfo.CurrentUICulture;

        public SettingsPageTests()
        {
            // Data is prepared past onboarding before the start, so the run reaches the menu page
            // that OpenSettings waits for.
            Phone.NewPastOnboarding();
            Phone.Start(AndroidHost.DataDirectory);
        }

        public void Dispose()
        {
            // The chained assignment gives all four culture properties the same saved value.
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = _culture;
        }

        /// <summary>
        /// Waits for the menu, taps the toolbar and waits for the settings page, so taps that
        /// follow find its controls.
        /// </summary>
        static void OpenSettings()
        {
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("toolbar");
            Phone.WaitFor<SettingsPage>();
        }

        /// <summary>
        /// Finds the line equal to text, takes the line after it and parses the number between its
        /// first character and the first ']'. For "Activiteiten" followed by "[3] switch off" this
        /// gives 3. First throws if text is not rendered.
        /// </summary>
        static int LineOf(string text) => Screen.Render().Split('\n').SkipWhile(l => l != text).Skip(1).Select(l => int.Parse(l.Substring(1, l.IndexOf(']') - 1))).First();

        [Fact]
        public void APushPreferenceIsKeptAndSentToTheCms()
        {
            OpenSettings();
            Phone.WaitToSee("Activiteiten\n[3] switch off");

            Screen.Tap(LineOf("Activiteiten"));

            // The change is checked on the request: some SetUserSettings call must carry the two
            // categories.
            Assert.True(Screen.WaitFor(() => Phone.Received("SetUserSettings").Any(r => Settings(r).InterestCategories == "2001;2002;"), Timeout));
            // Leaving and reopening the page shows the switch came from stored state, not from the
            // tap alone.
            Screen.Back();
            OpenSettings();
            Phone.WaitToSee("Activiteiten\n[3] switch on");
        }

        static UserPushSettings Settings(string request)
        {
            // Takes the text between the first UserSettings tags; a request without them makes the
            // [1] index throw.
            string sent = request.Split("<UserSettings>")[1].Split("</UserSettings>")[0];
            return new ObjectSerializer(typeof(UserPushSettings)).DeserializeObject<UserPushSettings>(sent);
        }

        [Fact]
        public void AnotherLanguageChangesTheTexts()
        {
            OpenSettings();
            Assert.Contains("== < Instellingen ==", Screen.Render());

            // The language picker is an onboarding page, so the next step waits for that type.
            Screen.Tap("Taal");
            Phone.WaitFor<OnBoardingBasePage>();
            Screen.Tap("Deutsch");
            Screen.Tap("Volgende");

            OpenSettings();
            Phone.WaitToSee("== < Einstellungen ==");
            // Lower-casing lets the stored code match whatever case it was saved in.
            Assert.Equal("de", UserData.GetStringWithoutPrefix("language_code", null).ToLower());

            // On a run that starts in the stored language, another one reaches the pages at once as well.
            Phone.Start(AndroidHost.DataDirectory);
            OpenSettings();
            Screen.Tap("Sprache");
            Phone.WaitFor<OnBoardingBasePage>();
            Screen.Tap("Nederlands");
            // The next button now carries the German text.
            Screen.Tap("Weiter");
            OpenSettings();
            Phone.WaitToSee("== < Instellingen ==");
        }
    }
}
