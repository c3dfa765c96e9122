/*
 * Checks how start and resume follow what the CMS serves: a menu rebuilt from changed sections,
 * startup notifications shown once per id, push registration, a restored branch, polls, and
 * starting without a reachable CMS. Some tests rewrite the XML files the CMS serves, or the CMS
 * URL environment variable. They restore these in finally blocks or by disposing a CmsServes
 * scope, so later tests see the original data. Phone.Start and Phone.Resume drive the app's
 * lifecycle, and Screen.WaitFor polls until its condition holds or the timeout returns false.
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
using Velrivel.Views.Models.Content.WebView;
using Velrivel.Views.Pages.Generic;

namespace VelrivelTests
{
    public class CmsTests
    {
        /// <summary>
        /// Shared limit for waits that follow a start. An expired wait returns false, and the
        /// assertion then shows the render.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);

        /// <summary>Each test starts on a fresh phone that has been through the onboarding.</summary>
        public CmsTests()
        {
            Phone.NewPastOnboarding();
        }

        [Fact]
        public void SectionsChangedOnTheCmsRebuildTheMenuAtTheNextResume()
        {
            // The returned activity is kept, so the same running app can be resumed later.
            var activity = Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            string apps = Path.Combine(Phone.CmsFolder, "apps", "1001.xml");
            // The original text is kept so the finally block can restore it even when an assertion
            // fails.
            string stored = File.ReadAllText(apps);
            try
            {
                // Renames the news section and adds an event section. Both must show in the
                // rebuilt menu, and the old name must be gone.
                File.WriteAllText(apps, stored.Replace("<Name>Nieuws</Name>", "<Name>Actueel</Name>")
                    .Replace("</AppSections>", "<AppSection><Id>agenda</Id><AppId>1001</AppId><Name>Agenda</Name><SectionType>Event</SectionType></AppSection></AppSections>"));

                Phone.Resume(activity);

                // An update toast appears before the menu is rebuilt.
                Assert.True(Screen.WaitFor(() => Screen.Current is ToastPopUpPage, Timeout), Screen.Render());
                Assert.Contains("De app wordt bijgewerkt.", Screen.Render());
                Assert.True(Screen.WaitFor(() => Screen.Current is BaseMenuPage && Screen.Render().Contains("Actueel") && Screen.Render().Contains("Agenda"), Timeout), Screen.Render());
                Assert.DoesNotContain("Nieuws", Screen.Render());
            }
            finally
            {
                File.WriteAllText(apps, stored);
            }
        }

        [Fact]
        public void AResumeWithTheSameSectionsKeepsTheOpenedSubmenu()
        {
            var activity = Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            // Lets the start finish its work before the submenu is opened, so the resume is
            // compared against a settled screen.
            Phone.LetTheStartSettle();
            Screen.Tap("Meer");
            Phone.WaitToSee("Contact");

            Phone.Resume(activity);

            // With unchanged sections, no update toast may show within five seconds, and the
            // submenu's Contact entry stays visible.
            Assert.False(Screen.WaitFor(() => Screen.Current is ToastPopUpPage, TimeSpan.FromSeconds(5)), Screen.Render());
            Assert.Contains("Contact", Screen.Render());
        }

        [Fact]
        public void TheStartupNotificationShowsOnceAtStart()
        {
            // The CMS serves the notifications folder only inside this using scope.
            using (Phone.CmsServes("notifications"))
            {
                Phone.Start(AndroidHost.DataDirectory);
                Assert.True(Screen.WaitFor(() => Screen.Current is ToastPopUpPage, Timeout), Screen.Render());
                Assert.Contains("Welkom in de Velrivel Demo app!", Screen.Render());

                Assert.True(Screen.WaitFor(() => Screen.Current is BaseMenuPage, Timeout));
                // A second start shows no toast within five seconds, because that notification id
                // was already shown.
                Phone.Start(AndroidHost.DataDirectory);
                Assert.False(Screen.WaitFor(() => Screen.Current is ToastPopUpPage, TimeSpan.FromSeconds(5)));

                // A newer one shows as well.
                string served = Path.Combine(Phone.CmsFolder, "notifications", "1001.xml");
                // Changing Id 1 to 3 gives an id the app has not shown yet. The changed text tells
                // which of the two notifications appeared.
                File.WriteAllText(served, File.ReadAllText(served).Replace("<Id>1</Id>", "<Id>3</Id>").Replace("Welkom in", "Nieuw in"));
                Phone.Start(AndroidHost.DataDirectory);
                Assert.True(Screen.WaitFor(() => Screen.Current is ToastPopUpPage, Timeout), Screen.Render());
                Assert.Contains("Nieuw in de Velrivel Demo app!", Screen.Render());
            }
        }

        [Fact]
        public void TheStartRegistersTheDeviceForPushAndFetchesThePushSettings()
        {
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();

            // Push settings arrive after the menu, so the wait polls for the fetched interest
            // categories.
            Assert.True(Screen.WaitFor(() => App.UserSettings.PushSettings?.InterestCategories == "2001;", Timeout));
            Assert.True(Screen.WaitFor(() => UserData.GetStringWithoutPrefix(LocalData.DEVICEID, "") != "", Timeout));
            // The device id is wrapped in > and <, so it matches a whole element value rather than
            // part of another value.
            string device = ">" + UserData.GetStringWithoutPrefix(LocalData.DEVICEID, "") + "<";
            Assert.True(Screen.WaitFor(() => Phone.Received("RegisterPush").Any(r => r.Contains(device)), Timeout));
            // The last RegisterPush request for this device must carry the stored push token as a
            // whole element.
            Assert.Contains(">" + UserData.GetStringWithoutPrefix(LocalData.PUSHTOKEN, "") + "<", Phone.Received("RegisterPush").Last(r => r.Contains(device)));
        }

        [Fact]
        public void TheStoredBranchIsRestoredWithItsUrlAndMenuSliders()
        {
            App.LocalData.SetInt(LocalData.USER_SELECTED_BRANCH, 3001);
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();

            Assert.True(Screen.WaitFor(() => App.BranchData.SelectedBranch?.Name == "Vestiging Centrum", Timeout));
            Screen.Tap("Website");

            var page = Phone.WaitFor<WebViewPage>();
            // The Website entry opens the restored branch's URL.
            Assert.Equal("http://127.0.0.1/centrum/", ((WebViewModel)page.BindingContext).Url);

            // The next start applies the config stored online, whose BranchSlidersUrl serves the branch's sliders.
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("Open dag in Centrum");
        }

        [Fact]
        public void APollOnTheCmsIsShownAndItsAnswerReachesTheCms()
        {
            using (Phone.CmsServes("polls"))
            {
                Phone.Start(AndroidHost.DataDirectory);

                Phone.WaitFor<PollPage>();
                Assert.Contains("Hoe bevalt de nieuwe app?", Screen.Render());
                Screen.Type("picker", "Gaat wel");
                Screen.Tap("button");

                string device = ">" + UserData.GetStringWithoutPrefix(LocalData.DEVICEID, "") + "<";
                Assert.True(Screen.WaitFor(() => Phone.Received("SubmitPoll").Any(r => r.Contains(device) && r.Contains(">1</SelectedOption>")), Timeout), Screen.Render());
            }
        }

        [Fact]
        public void WithTheCmsStoppedTheStartReachesTheMenuFromTheBundledConfig()
        {
            string running = Environment.GetEnvironmentVariable("VELRIVEL_CMS_URL");
            // Nothing listens on a free port, so every CMS call from this start fails.
            int closedPort = Phone.FreePort();
            Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", "http://127.0.0.1:" + closedPort);
            try
            {
                Phone.Start(AndroidHost.DataDirectory);

                Phone.WaitFor<BaseMenuPage>();
                Assert.Contains("Nieuws", Screen.Render());
            }
            finally
            {
                // The variable is process-wide and later starts read it, so the running CMS URL is
                // put back.
                Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", running);
            }
        }
    }
}
