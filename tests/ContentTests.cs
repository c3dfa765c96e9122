/*
 * Drives the demo app on a simulated phone through its content sections: news list and detail,
 * detail templates, grouped events, locations and contact, PDF items, pull to refresh, deep links,
 * favourites, search, video lists and the locations map. Each test starts the app, steers it with
 * Screen taps and typing, and waits on the rendered text or on the current page type. Tests that
 * edit the CMS replacement's files write the original text back in a finally block. Tests that
 * change the served config keep that change inside a using block.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.AppLogic.Base;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class ContentTests
    {
        /// <summary>
        /// Upper bound for every Screen.WaitFor poll in this class; a condition not met in time
        /// fails the assertion, with the rendered screen as its message.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test begins on a fresh phone whose
        /// onboarding is already done.
        /// </summary>
        public ContentTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// Passing no transform starts on the unchanged config. The method returns once the menu
        /// page shows its "Meer" item, which the tests use as the sign that the menu has filled.
        /// </summary>
        static void StartAtTheMenu(Func<string, string> config = null)
        {
            Phone.StartWithConfig(config ?? (c => c));
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Meer");
        }

        [Fact]
        public void TheNewsListShowsTheNewestFirstAndOpensAnItem()
        {
            StartAtTheMenu();
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
            string list = Screen.Render();
            // Newest first means the later-published item renders higher, so its index in the
            // rendered text must be the smaller one.
            Assert.True(list.IndexOf("Meld u aan voor pushberichten") < list.IndexOf("Nieuwe openingstijden"), list);
            // Kept so that the check after Back can require this same list page instance rather
            // than a new one.
            var page = Screen.Current;

            Screen.Tap("Nieuwe openingstijden");

            // The wait needs both a different page and the item's body; the list page may still be
            // current while the tap is handled.
            Assert.True(Screen.WaitFor(() => Screen.Current != page && Screen.Render().Contains("zaterdag open van 9:00"), Timeout), Screen.Render());
            // The publish date shows in the short date format of the current culture, so the
            // expected text is built the same way.
            Assert.Contains(new DateTime(2025, 3, 10).ToString("d"), Screen.Render());
            Screen.Back();
            Assert.True(Screen.WaitFor(() => Screen.Current == page, Timeout), Screen.Render());
        }
    
        [Theory]
        [InlineData("ContentDetailTemplate6")]
        [InlineData("ContentDetailTemplate9")]
        public void ADetailTemplateShowsTheTappedItem(string template)
        {
            // Puts a DesignDetailTemplate element right after the news section's SectionType, so
            // the news section asks for the given template. The same transform feeds both the
            // served config and the start config, so the two copies agree.
            Func<string, string> withTemplate = c => c.Replace("<SectionType>News</SectionType>", "<SectionType>News</SectionType><DesignDetailTemplate>" + template + "</DesignDetailTemplate>");
            // The CMS replacement serves the changed config only inside this block.
            using (Phone.CmsServesConfig(withTemplate))
            {
                StartAtTheMenu(withTemplate);
                Phone.LetTheStartSettle();
                Phone.OpenNews();

                Screen.Tap("Nieuwe openingstijden");

                // Both templates are expected to end on the WebViewDetailBasePage2 page type,
                // showing the tapped item's body.
                Assert.True(Screen.WaitFor(() => Screen.Current is Velrivel.Views.Detail.Base.WebViewDetailBasePage2 && Screen.Render().Contains("zaterdag open van 9:00"), Timeout), Screen.Render());
            }
        }

        [Fact]
        public void EventsAreGroupedPerMonthAndACategoryNarrowsThem()
        {
            StartAtTheMenu();
            Screen.Tap("Agenda");
            Phone.WaitToSee("Hardlooptoernooi");
            string list = Screen.Render();
            // Each month with events renders as a "# " heading line holding the month name and
            // year, ended by a newline. The format string builds that heading in the current
            // culture, and two months must be present.
            Assert.Contains("# " + new DateTime(2026, 10, 1).ToString("MMMMM yyyy") + "\n", list);
            Assert.Contains("# " + new DateTime(2026, 11, 1).ToString("MMMMM yyyy") + "\n", list);

            Screen.Tap("Filter");
            Phone.WaitToSee("Cultuur");
            Screen.Tap("Cultuur");

            // The Cultuur category must keep the concert and drop the running tournament. Both are
            // checked in one poll, so a half-updated list does not pass.
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("Zomerconcert") && !Screen.Render().Contains("Hardlooptoernooi"), Timeout), Screen.Render());
        }
    
        [Fact]
        public void TheContactPageShowsTheCardAndTheLocationsAsAList()
        {
            StartAtTheMenu();
            Screen.Tap("Locaties");
            Phone.WaitToSee("item: Vestiging Noord");
            Screen.Tap("Vestiging Noord");
            Phone.WaitToSee("Open op werkdagen.");

            // Goes home by running the detail model's GoHome command inside Screen.Invoke. The
            // cast throws if the page's BindingContext is not a BaseModel.
            Screen.Invoke(() => ((Velrivel.Models.BaseModel)Screen.Current.BindingContext).GoHome.Execute(null));
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Meer");
            Phone.WaitToSee("Contactgegevens");
            Screen.Tap("Contactgegevens");

            Phone.WaitToSee("Telefoon 0123 456 789");
        }
    
        [Fact]
        public void AnItemWhoseBodyIsAPdfLinkOpensThePdfViewer()
        {
            StartAtTheMenu();
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Jaarverslag 2024");

            Screen.Tap("Jaarverslag 2024");

            // An item whose body is a PDF link opens a FileDetailPage. The web view control named
            // "webview" must hold that link as its FileUri, read on the UI thread.
            var page = Phone.WaitFor<Velrivel.Views.Pages.Detail.FileDetailPage>();
            Assert.Equal("https://127.0.0.1/jaarverslag-2024.pdf", Screen.Invoke(() => page.FindByName<Velrivel.Views.Controls.ExWebView>("webview").FileUri));
        }
    
        [Fact]
        public void PullToRefreshShowsItemsAddedOnTheCms()
        {
            StartAtTheMenu();
            // The news items of app 1001 as the CMS replacement serves them. The file is read
            // before any change, so finally can write back the exact original.
            string file = Path.Combine(Phone.CmsFolder, "content", "1001.xml");
            string data = File.ReadAllText(file);
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
            try
            {
                // Inserts a new published news item just before the closing ArrayOfContentObject
                // tag, which makes it the last element of the served list.
                File.WriteAllText(file, data.Replace("</ArrayOfContentObject>",
                    "<ContentObject><ContentId>199</ContentId><ContentType>News</ContentType><SectionId>news</SectionId><PublishDate>2025-04-01T09:00:00Z</PublishDate><ContentStatus>Published</ContentStatus><Title>Nieuw clubhuis</Title></ContentObject></ArrayOfContentObject>"));

                // Starts the first ListView's refresh in code, as pulling the list down would, so
                // the app fetches the changed file.
                Screen.Invoke(() => Screen.Current.GetVisualTreeDescendants().OfType<ListView>().First().BeginRefresh());

                Phone.WaitToSee("item: Nieuw clubhuis");
            }
            finally
            {
                // Restores the served file even when the wait fails, so later tests see the demo
                // news unchanged.
                File.WriteAllText(file, data);
            }
        }
    
        [Fact]
        public void ADeepLinkOpensTheSectionOrTheItemById()
        {
            StartAtTheMenu();
            // Application.Current is read on the UI thread and cast to the app class, which holds
            // OpenDeepLink.
            var app = (Velrivel.App.App)Screen.Invoke(() => Application.Current);
            var menu = Screen.Current;

            // A link with only a section id opens that section. Its title line "== < Agenda =="
            // shows the back arrow.
            Screen.Invoke(() => app.OpenDeepLink("agenda"));
            Phone.WaitToSee("== < Agenda ==");
            Screen.Back();
            Assert.True(Screen.WaitFor(() => Screen.Current == menu, Timeout), Screen.Render());

            // A link with a section id and an item id opens that item's detail.
            Screen.Invoke(() => app.OpenDeepLink("news", "102"));
            Phone.WaitToSee("zaterdag open van 9:00");
            Screen.Back();

            // With "laatste" as the item id, a WebViewDetailBasePage1 must show the
            // item_unavailable text. The text is read from the app's own translation dictionary,
            // so the check follows the app's language.
            Screen.Invoke(() => app.OpenDeepLink("news", "laatste"));
            string unavailable = Velrivel.Views.Helper.TranslationDictionary.Translation["item_unavailable"];
            Assert.True(Screen.WaitFor(() => Screen.Current is Velrivel.Views.Detail.Base.WebViewDetailBasePage1 && Screen.Render().Contains(unavailable), Timeout), Screen.Render());
        }
    
        [Fact]
        public async System.Threading.Tasks.Task AFavouriteShowsInTheFavouritesSectionUntilItIsRemoved()
        {
            StartAtTheMenu();
            // The favourite is stored directly through FavoritesHelper under the news section id
            // before the Favorieten section is opened.
            await Velrivel.Views.Helper.FavoritesHelper.AddFavoriteAsync(new MobileCMS_DTO.ContentObject { ContentId = 102, Title = "Nieuwe openingstijden", Body = "<p>Vanaf 1 april zijn wij op zaterdag open.</p>" }, "news");

            Screen.Tap("Favorieten");
            Phone.WaitToSee("Nieuwe openingstijden");
            // Splitting on the page heading and taking index 1 keeps the text below the heading,
            // where the favourite's section name must appear. Index 1 throws if the heading is
            // missing.
            Assert.Contains("Nieuws", Screen.Render().Split("== < Favorieten ==")[1]);
            var favourites = Screen.Current;
            Screen.Tap("Nieuwe openingstijden");
            Assert.True(Screen.WaitFor(() => Screen.Current != favourites && Screen.Render().Contains("zaterdag open"), Timeout), Screen.Render());
            Screen.Back();

            // Back on the favourites list, the remove button must take the item out of both the
            // list and the stored favourites.
            Screen.Tap("button \"Verwijderen\"");

            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("Nieuwe openingstijden"), Timeout), Screen.Render());
            Assert.Empty(Velrivel.Views.Helper.FavoritesHelper.GetFavorites());
        }
    
        [Fact]
        public void TheSearchBarFindsAnItemByAWordOfItsTitleOrShowsTheEmptyState()
        {
            // Only the generic list of a health rebrand app has the search bar; such an app has no splash graphics, so it
            // is set in place once the demo app is at its menu.
            StartAtTheMenu();
            // Runs on the UI thread. The app type must be switched before PageFactory.Get builds
            // the genericlist4 page for the section.
            Screen.Invoke(async () =>
            {
                App.I.Config.AppType = MobileCMS_DTO.Objects.AppType.LorverelMobileHealthRebrand;
                var section = new MobileCMS_DTO.Objects.AppSection { Id = "news", Name = "Nieuws", SectionType = MobileCMS_DTO.ContentType.Content, DesignTemplate = "genericlist4" };
                await Screen.Current.Navigation.PushAsync(await Velrivel.Views.Logic.PageFactory.Get(section));
            });
            Phone.WaitToSee("item: Welkom bij Velrivel");

            // A word from one title must leave only that item in the list.
            Screen.Type("search", "openingstijden");
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains("item: Nieuwe openingstijden") && !Screen.Render().Contains("Welkom bij Velrivel"), Timeout), Screen.Render());

            // A word found in no title empties the list, which then shows the translated
            // generic_nodata text.
            Screen.Type("search", "zwembad");
            string nodata = Velrivel.Views.Helper.TranslationDictionary.Translation["generic_nodata"];
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains(nodata) && !Screen.Render().Contains("Nieuwe openingstijden"), Timeout), Screen.Render());
        }
    
        /// <summary>
        /// Inserts two hidden VideoListPage sections before the closing ChildSections tag, with
        /// each playlist's address in Data1. The test expects the first playlist to have videos and
        /// the second to have none.
        /// </summary>
        static string WithVideos(string config) => config.Replace("</ChildSections>",
            "<AppSection><Id>videos</Id><AppId>1001</AppId><Name>Video's</Name><SectionType>VideoListPage</SectionType><Hidden>true</Hidden>"
            + "<Data1>https://video.velrivel.example/playlist/in-beeld</Data1></AppSection>"
            + "<AppSection><Id>oudevideos</Id><AppId>1001</AppId><Name>Oude video's</Name><SectionType>VideoListPage</SectionType><Hidden>true</Hidden>"
            + "<Data1>https://video.velrivel.example/playlist/verwijderd</Data1></AppSection></ChildSections>");

        [Fact]
        public void AVideoListShowsTheVideosOfItsPlaylistAndOneOpensItsAddressOrSaysItHasNone()
        {
            using (Phone.CmsServesConfig(WithVideos))
            {
                Phone.StartWithConfig(WithVideos);
                Phone.OpenFromMore("Video's");
                Phone.WaitFor<Velrivel.Views.VideoPage>();
                Phone.WaitToSee("Terugblik op de open dag");
                // A video opens its address in a WebViewPage, whose render shows that address.
                Screen.Tap("Rondleiding door de club");
                Phone.WaitFor<Velrivel.Views.WebViewPage>();
                Phone.WaitToSee("https://video.velrivel.example/watch/rondleiding");

                // Two steps back leave the web view and the first video list and reach the list
                // under Meer, which also holds the second video section.
                Screen.Back();
                Screen.Back();
                Phone.WaitToSee("item: Oude video's");
                Screen.Tap("item: Oude video's");
                Phone.WaitFor<Velrivel.Views.VideoPage>();
                Phone.WaitToSee(Velrivel.Views.Helper.TranslationDictionary.Translation["generic_nodata"]);
            }
        }

        [Fact]
        public void TheLocationsShowOnTheMap()
        {
            string file = Path.Combine(Phone.CmsFolder, "apps", "1001.xml");
            string data = File.ReadAllText(file);
            // Switches the locations section's design template in the served app config; the test
            // expects location1 to lead to the MapsPage.
            File.WriteAllText(file, data.Replace("<DesignTemplate>location2</DesignTemplate>", "<DesignTemplate>location1</DesignTemplate>"));
            try
            {
                // The next start is on the config that this start loads online.
                StartAtTheMenu();
                // Polls until the loaded config shows the new template, so the online copy is in
                // place before the restart.
                Assert.True(Screen.WaitFor(() => App.Logic.GetSection("locaties")?.DesignTemplate == "location1", Timeout));
                // Restarts on the same data directory, so the app builds its menu from the config
                // it loaded before.
                Phone.Start(AndroidHost.DataDirectory);
                Phone.WaitToSee("item: Meer");
                Screen.Tap("Locaties");

                var page = Phone.WaitFor<Velrivel.Views.MapsPage>();
                var map = Screen.Invoke(() => page.FindByName<Microsoft.Maui.Controls.Maps.Map>("map"));
                // Pins may arrive after the page appears, so the count is polled; the two
                // locations give one pin each.
                Assert.True(Screen.WaitFor(() => Screen.Invoke(() => map.Pins.Count) == 2, Timeout), Screen.Render());
                // Labels are compared in this order.
                Assert.Equal(new[] { "Vestiging Centrum", "Vestiging Noord" }, Screen.Invoke(() => map.Pins.Select(p => p.Label).ToArray()));
            }
            finally
            {
                // Puts the served app config back even if an assertion failed.
                File.WriteAllText(file, data);
            }
        }
    }
}
