/*
 * Tests the app's start, each test on a new data folder: the bundled config, the preferences file,
 * a first start through the four onboarding steps, a start after onboarding, a resume, and the
 * no-connection page colours. Tests that start the app then wait for pages by type and check
 * stored values and recorded requests.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Screen;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Pages.Splash;

namespace VelrivelTests
{
    public class StartTests
    {
        public StartTests()
        {
            // A new folder per test keeps stored values out of other tests; the first check in
            // StoredUserValuesPersistInThePreferencesFile relies on it.
            AndroidHost.DataDirectory = Phone.NewFolder();
        }

        [Fact]
        public void BundledConfigLoadsThroughThePlatformAppConfig()
        {
            // The config is loaded without starting the app.
            var config = new Velrivel.Core.PCL.ConfigLoader().LoadAppConfig();

            Assert.Equal("Velrivel Demo", config.AppName);
            Assert.Equal(new[] { "Nieuws", "Website", "Agenda", "Locaties", "Favorieten", "Meer" }, config.AppSections.Select(s => s.Name));
            Assert.Equal(MobileCMS_DTO.ContentType.WebView, config.AppSections[1].SectionType);
        }

        [Fact]
        public void StoredUserValuesPersistInThePreferencesFile()
        {
            Assert.Equal(0, UserData.GetInt("onboarding_done", 0));
            UserData.PutInt("onboarding_done", 1);
            UserData.PutStringWithoutPrefix("deviceId", "abc");

            Assert.Equal(1, UserData.GetInt("onboarding_done", 0));
            Assert.Equal("abc", UserData.GetStringWithoutPrefix("deviceId", ""));
            // The values land in an Android-style shared_prefs XML file in the data folder.
            string prefs = File.ReadAllText(Path.Combine(AndroidHost.DataDirectory, "shared_prefs", "UserData.xml"));
            // PutInt stores the key with a prefix, which is checked as it appears in the file.
            Assert.Contains("1001_onboarding_done", prefs);
        }
    
        [Fact]
        public void FirstStartShowsTheSplashThenTheOnboardingStepsAndEndsOnTheMenuWithTheirChoices()
        {
            Phone.Start();
            // Start shows the splash screen before returning.
            Assert.IsType<SplashScreen>(Screen.Current);
            Phone.WaitToSee("1/4");
            Screen.Tap("Volgende");
            Phone.WaitToSee("item: Vestiging Centrum");
            Screen.Tap("Vestiging Centrum");
            Screen.Tap("Volgende");
            Phone.WaitToSee("button \"Pushberichten");
            // The device id is stored only after a while, so the test waits before reading it.
            Assert.True(Screen.WaitFor(() => UserData.GetStringWithoutPrefix(LocalData.DEVICEID, "") != "", TimeSpan.FromSeconds(10)));
            // Wrapping the id in '>' and '<' matches it only as an element's whole text.
            string device = ">" + UserData.GetStringWithoutPrefix(LocalData.DEVICEID, "") + "<";
            // Registrations before the tap are counted, so the next check needs one more made by
            // the push button.
            int registered = Phone.Received("RegisterPush").Count(r => r.Contains(device));
            Screen.Tap("button \"Pushberichten");
            Phone.WaitToSee("Pushberichten staan aan");
            Assert.True(Screen.WaitFor(() => Phone.Received("RegisterPush").Count(r => r.Contains(device)) > registered, TimeSpan.FromSeconds(10)));
            Screen.Tap("Volgende");
            Phone.WaitToSee("4/4");
            Screen.Tap("Volgende");

            Phone.WaitFor<BaseMenuPage>();
            Assert.Equal(1, UserData.GetInt("onboarding_done", 0));
            // The branch tapped in step two is the one selected.
            Assert.Equal("Vestiging Centrum", App.BranchData.SelectedBranch?.Name);
            Screen.Tap("Website");
            // The Website section's address comes from the chosen branch.
            Assert.Equal("http://127.0.0.1/centrum/", ((Velrivel.Views.Models.Content.WebView.WebViewModel)Phone.WaitFor<WebViewPage>().BindingContext).Url);
        }

        [Fact]
        public void NextStartGoesStraightToTheMenuOnceOnboardingIsDone()
        {
            UserData.PutInt("onboarding_done", 1);

            Phone.Start(AndroidHost.DataDirectory);

            Assert.IsType<SplashScreen>(Screen.Current);
            Phone.WaitFor<BaseMenuPage>();
        }

        [Fact]
        public void ResumeRunsTheStartTasksAgain()
        {
            UserData.PutInt("onboarding_done", 1);
            var activity = Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            // The num_ratings counter grows with each start; it is read only after it has been
            // set.
            Assert.True(Screen.WaitFor(() => App.LocalData.GetIntWithoutPrefix("num_ratings", 0) > 0, TimeSpan.FromSeconds(10)));
            int starts = App.LocalData.GetIntWithoutPrefix("num_ratings", 0);

            Phone.Resume(activity);

            // The resume runs the start tasks once more, so the counter rises by exactly one while
            // the menu stays shown without errors.
            Assert.True(Screen.WaitFor(() => App.LocalData.GetIntWithoutPrefix("num_ratings", 0) == starts + 1, TimeSpan.FromSeconds(10)));
            Assert.IsAssignableFrom<BaseMenuPage>(Screen.Current);
            Assert.Empty(Screen.Errors);
        }

        [Fact]
        public void TheNoConnectionPageWritesInAColourThatShowsOnTheSplashBackground()
        {
            Phone.NewPastOnboarding();
            // The replacement closes the Color3 pair and opens a new SplashBackgroundColor pair,
            // reusing the original closing tag. If the config lacks that exact text, Replace
            // leaves it unchanged.
            Phone.StartWithConfig(c => c.Replace("<Key>Color3</Key><Value>255,255,255,255</Value>", "<Key>Color3</Key><Value>0,102,153,255</Value></KeyValue><KeyValue><Key>SplashBackgroundColor</Key><Value>255,255,255,255</Value>"));
            Phone.WaitFor<BaseMenuPage>();
            // The page is built inside Screen.Invoke, and its BindingContext holds the colours.
            var model = (Velrivel.Views.Models.Generic.NoConnectionModel)Screen.Invoke(() => new Velrivel.Views.Pages.Generic.NoConnectionPage()).BindingContext;

            Assert.Equal(Microsoft.Maui.Graphics.Colors.White, model.MainBackgroundColor);
            // The background is the splash white, and the text is in some other colour so it
            // shows.
            Assert.NotEqual(Microsoft.Maui.Graphics.Colors.White, model.TextColor);
        }
    }
}
