/*
 * Checks the main menu and what it opens, using the config that was stored before the start.
 * StartWithMenu edits that config as text and then launches the activity. Several tests keep a
 * reference to the menu page and later compare the current page with it by reference. They
 * therefore need the start to have settled, because a config loaded online afterwards can rebuild
 * the menu. Some tests change the CMS replacement's files or LocalData, and the using blocks put
 * those files back when they end.
 */
using System;
using System.IO;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class MenuTests
    {
        public MenuTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// Only the exact setting text with value 1 is replaced; for example, 3 gives
        /// "&lt;Value&gt;3&lt;/Value&gt;". If that text is absent, the config starts unchanged.
        /// </summary>
        static Velrivel.App.Droid.MainActivity StartWithMenu(int menuType) =>
            Phone.StartWithConfig(c => c.Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>" + menuType + "</Value>"));

        /// <summary>
        /// Runs once for each value, and each run gets a fresh instance and data folder.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(10)]
        [InlineData(100)]
        [InlineData(200)]
        [InlineData(300)]
        [InlineData(400)]
        [InlineData(800)]
        public void EachMenuTypeListsTheSectionsAndOpensThem(int menuType)
        {
            StartWithMenu(menuType);
            var menu = Phone.WaitFor<BaseMenuPage>();
            Assert.Contains("Website", Screen.Render());

            Screen.Tap("Website");
            // The menu is compared by reference on return, so the back step must come back to the
            // same page rather than to a rebuilt one.
            Assert.True(Screen.WaitFor(() => Screen.Current is Velrivel.Views.WebViewPage, TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Back();
            Assert.True(Screen.WaitFor(() => Screen.Current == menu, TimeSpan.FromSeconds(10)), Screen.Render());
        }

        [Fact]
        public void TheMenuSliderShowsTheSlidersOfTheConfig()
        {
            StartWithMenu(1);
            Phone.WaitFor<BaseMenuPage>();

            // The slider text can arrive after the menu is first shown, so the test waits for it
            // instead of checking once.
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Welkom bij Velrivel"), TimeSpan.FromSeconds(10)), Screen.Render());
        }

        [Fact]
        public void ASectionWithANotificationShowsTheBadgeUntilItIsOpened()
        {
            // Set before the start, so the badge comes from stored data rather than from a push
            // message.
            Velrivel.AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", "news");
            var activity = StartWithMenu(1);
            Phone.WaitFor<BaseMenuPage>();
            // The badge is set when the online config arrives while the menu is shown: at the latest on resume.
            Phone.Resume(activity);
            // The rendered menu marks a badged item with a leading asterisk.
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("*Nieuws"), TimeSpan.FromSeconds(10)), Screen.Render());

            Screen.Tap("Nieuws");
            Assert.True(Screen.WaitFor(() => Screen.Current is not BaseMenuPage, TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Back();

            Assert.True(Screen.WaitFor(() => Screen.Current is BaseMenuPage && !Screen.Render().Contains("*Nieuws"), TimeSpan.FromSeconds(10)), Screen.Render());
            // Opening the section empties the stored id; the empty default means that a removed
            // key passes as well.
            Assert.Equal("", Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("notification_icon_sectionid", ""));
        }

        [Fact]
        public void TheFilterButtonOfAListOpensItsFilter()
        {
            StartWithMenu(1);
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Nieuws");
            Assert.True(Screen.WaitFor(() => Screen.Current is not BaseMenuPage, TimeSpan.FromSeconds(10)), Screen.Render());
            var list = Screen.Current;

            // Runs the list model's filter command on the UI thread, as its filter button would.
            Screen.Invoke(() => ((Velrivel.Models.BaseModel)list.BindingContext).GoFilter.Execute(null));

            Assert.True(Screen.WaitFor(() => Screen.Current is Velrivel.Views.FilterPage, TimeSpan.FromSeconds(10)), Screen.Render());
            // The filter page has finished loading once its header and its "Alle" option are
            // rendered. Choosing an option returns to the same list page.
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("== < Filter ==") && Screen.Render().Contains("Alle"), TimeSpan.FromSeconds(10)), Screen.Render());
            Screen.Tap("Alle");
            Assert.True(Screen.WaitFor(() => Screen.Current == list, TimeSpan.FromSeconds(10)), Screen.Render());
        }

        [Fact]
        public void HelpOpensTheSharedHelpSection()
        {
            StartWithMenu(1);
            var menu = Phone.WaitFor<BaseMenuPage>();

            // The menu's model is cast to reach its help command.
            Screen.Invoke(() => ((Velrivel.Models.BaseModel)menu._menuModel).GoHelp.Execute(null));

            Assert.True(Screen.WaitFor(() => Screen.Current != menu && Screen.Render().Contains("Hoe werkt de app?"), TimeSpan.FromSeconds(10)), Screen.Render());
        }

        /// <summary>
        /// Adds a hidden playlist section for app 1001 before every closing ChildSections tag in
        /// the config.
        /// </summary>
        static string WithSynergy(string config) => config.Replace("</ChildSections>",
            "<AppSection><Id>synergy</Id><AppId>1001</AppId><Name>Synergy</Name><SectionType>SynergyPlaylistHelper</SectionType><Hidden>true</Hidden></AppSection></ChildSections>");

        [Fact]
        public void TheSynergyPlaylistOpensTheSectionsOfItsAppAsASubmenu()
        {
            // The same change goes into the served config as into the stored one, so the config
            // loaded online keeps the section. Disposing the using block writes back the original
            // served file.
            using (Phone.CmsServesConfig(WithSynergy))
            {
                Phone.StartWithConfig(WithSynergy);
                Phone.OpenFromMore("Synergy");
                Phone.WaitToSee("item: Kracht en conditie");
                Screen.Tap("item: Yoga thuis");
                Phone.WaitFor<Velrivel.Views.VideoPage>();
                Phone.WaitToSee("Ontspannen na het werk");
            }
        }

        [Fact]
        public void ALinkSectionOpensItsSubmenuWithoutHiddenSectionsAndHomeReturnsToTheMenu()
        {
            StartWithMenu(1);
            // Waits until the online config has been stored and compared, so that `menu` is the
            // page that stays shown.
            var menu = Phone.WaitForTheSettledMenu();
            Assert.DoesNotContain("Contact", Screen.Render());
            // A push message for a section of the submenu arrives.
            Velrivel.AppLogic.Base.App.LocalData.SetStringWithoutPrefix("notification_icon_sectionid", "gesprek");

            Screen.Tap("Meer");
            // The submenu is another menu page, told apart from the main menu by reference.
            Assert.True(Screen.WaitFor(() => Screen.Current is BaseMenuPage && Screen.Current != menu, TimeSpan.FromSeconds(10)), Screen.Render());
            // Waits for the submenu to go idle, so that the checks that follow read its full
            // content.
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.Contains("Contact", Screen.Render());
            // A hidden section stays out of the submenu.
            Assert.DoesNotContain("Intern", Screen.Render());

            // Opening the notified section clears its badge, and the submenu keeps its own sections.
            Screen.Tap("Oudergesprek");
            Phone.WaitFor<Velrivel.Views.WebViewPage>();
            Screen.Back();
            Assert.True(Screen.WaitFor(() => Screen.Current is BaseMenuPage && Screen.Current != menu, TimeSpan.FromSeconds(10)), Screen.Render());
            Assert.Contains("Contact", Screen.Render());
            // The submenu does not show the main menu's sections.
            Assert.DoesNotContain("Nieuws", Screen.Render());

            Screen.Tap("Oudergesprek");
            var page = Phone.WaitFor<Velrivel.Views.WebViewPage>();
            // Home from a page opened in the submenu skips the submenu and returns to the main
            // menu.
            Screen.Invoke(() => ((Velrivel.Models.BaseModel)page.BindingContext).GoHome.Execute(null));
            Assert.True(Screen.WaitFor(() => Screen.Current == menu, TimeSpan.FromSeconds(10)), Screen.Render());
        }

        /// <summary>
        /// Nothing in the app opens the notification centre; it is opened on the section shown, as
        /// a page opens its next page with its section.
        /// </summary>
        [Fact]
        public void TheNotificationCentreListsTheNotificationsAndOneOpensItsSection()
        {
            StartWithMenu(1);
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Nieuws");
            var news = Phone.WaitFor<BaseContentPage>();
            // The notifications are left out of the copy made at startup, so they are served only
            // inside this block and deleted when it ends.
            using (Phone.CmsServes("notifications"))
            {
                // The centre is pushed on the news page's navigation with the news section, on the
                // UI thread.
                Screen.Invoke(() => news.Navigation.PushAsync(new Velrivel.Views.Pages.List.NotificationCenterPage(news.Section,
                    new Velrivel.Views.Models.Content.NotificationCenterListItemsModel(news.Section))));
                Phone.WaitToSee("Welkom in de Velrivel Demo app!");
                // Tapping a notification opens the section it names, here the Agenda.
                Screen.Tap("Agenda: De activiteiten van het voorjaar");
                Phone.WaitToSee("== < Agenda ==");
                Phone.WaitToSee("Open dag");
            }
        }

        [Fact]
        public void ALinkSectionOfMenuType10000KeepsItsOwnTopBarTemplate()
        {
            StartWithMenu(1);
            Phone.WaitFor<BaseMenuPage>();
            // The section is built in code rather than taken from the config: a link section whose
            // own settings give MenuType 10000.
            var section = new MobileCMS_DTO.Objects.AppSection { SectionType = MobileCMS_DTO.ContentType.Link, AppSettings = new() { new() { Key = "MenuType", Value = "10000" } } };

            // The factory runs on the UI thread, and the test checks only the top bar template of
            // the menu it returns.
            Assert.Equal("MenuControlTemplate1", Screen.Invoke(() => Velrivel.Views.Logic.MenuFactory.Get(section)).ControlTemplateSettings.ControlTemplate);
        }
    }
}
