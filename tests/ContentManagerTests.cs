/*
 * Tests the content manager that an editor reaches from the "More" menu: signing in, adding and
 * renaming news items, sending a push message and editing a photo album. Each test works through
 * the screens and then checks the result in the CMS, through Phone.Cms or the received requests.
 * Several tests restart the app to see the news list show the change. News titles carry a random
 * suffix, so a test finds only its own item among any others with the same prefix.
 */
using System;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class ContentManagerTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public ContentManagerTests()
        {
            Phone.NewPastOnboarding();
        }

        [Fact]
        public void AnEditorSignsInAndAddsANewsItemThatTheNewsListShows()
        {
            string blobs = System.IO.Path.Combine(Phone.CmsFolder, "blobs");
            // Counts the blob files before the test, or zero when the folder does not exist yet,
            // so the upload must add exactly one.
            int uploaded = System.IO.Directory.Exists(blobs) ? System.IO.Directory.GetFiles(blobs).Length : 0;
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore("Beheer");
            Phone.WaitToSee("button \"Login\"");
            // The login fields are addressed by index: 1 takes the user name and 2 the password.
            Screen.Type(1, "redactie@velrivel.example");
            Screen.Type(2, "beheer2025");
            // The first password is refused. The alert's title and message are joined by a
            // newline.
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Inloggen mislukt\nGebruikersnaam / wachtwoord combinatie niet bekend", Timeout), Screen.Render());
            Screen.Answer("Ok");
            // No Login tap follows: the menu appears after the second password is typed.
            Screen.Type(2, "beheer2026");
            Phone.WaitToSee("item: Push");

            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: Welkom bij Velrivel");
            Screen.Tap("button \"Toevoegen\"");
            Phone.WaitToSee("entry \"Titel\"");
            // Eight hex characters of a new Guid make the title unique.
            string title = "Open dag " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Screen.Type("entry \"Titel\"", title);
            Screen.Type("editor", "Kom langs op zaterdag.");
            // The tap opens a choice of picture source. The answer picks the photo library, and
            // PickPicture then supplies the picture.
            Screen.Tap("tap:");
            Assert.True(Screen.WaitFor(() => Screen.Pending != null, Timeout), Screen.Render());
            Screen.Answer("Selecteer foto bibliotheek");
            Phone.PickPicture();
            Phone.WaitToSee("button \"Toevoegen\"");
            Screen.Tap("button \"Toevoegen\"");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Bericht toegevoegd\nHet bericht is succesvol toegevoegd.", Timeout), Screen.Render());
            Screen.Answer("Ok");
            // The picture was uploaded as one new blob file.
            Assert.Equal(uploaded + 1, System.IO.Directory.GetFiles(blobs).Length);

            // After a restart, the news list must include the new title.
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Nieuws");
            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: " + title);
        }

        [Fact]
        public void AnEditorRenamesANewsItemThatTheNewsListShowsUnderItsNewTitle()
        {
            // An item the CMS's editor added; nothing in the app opens its editor, so it is opened on the item list.
            string title = "Clubavond " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // PublishDate is set one minute before now, in UTC, so the item's publish time has
            // already passed when it is listed.
            Phone.Cms.AddContentItem(new MobileCMSServiceReference.AddContentItemRequest { AppId = 1001, Item = new MobileCMSServiceReference.Content { SectionId = "news", PublishDate = DateTime.UtcNow.AddMinutes(-1),
                ContentObject = new Velrivel.Core.PCL.Serializer.ObjectSerializer().SerializeObject(new MobileCMS_DTO.ContentObject(title, "", "Vrijdag om acht uur.") { ContentType = MobileCMS_DTO.ContentType.News }) } });
            Phone.StartWithConfig(c => c);
            SignInAsEditor();
            Phone.WaitToSee("item: Push");
            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: " + title);
            // The list page and its model are read to find the item's ContentObject, which the
            // detail page is built from.
            var list = (Velrivel.Forms.ContentManagerItemListPage)Screen.Current;
            var item = ((Velrivel.Forms.ContentManagerItemListModel)list.BindingContext).Items.Single(i => i.Title == title);
            Screen.Invoke(() => list.Navigation.PushAsync(new Velrivel.Forms.ContentManagerDetailPage(list.Section, item.ContentObject)));
            Phone.WaitToSee("button \"Opslaan\"");

            // The edit page labels the field "Title", while the add page uses "Titel".
            Screen.Type("entry \"Title\"", title + " verplaatst");
            Screen.Tap("button \"Opslaan\"");
            // Saving an edit shows the same alert text as adding.
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Bericht toegevoegd\nHet bericht is succesvol toegevoegd.", Timeout), Screen.Render());
            Screen.Answer("Ok");
            // Asks the CMS for news items directly. The single item whose title starts with the
            // original title must now carry the new title, and Single fails if the rename made a
            // second item.
            var saved = Phone.Cms.GetContentItems(new MobileCMSServiceReference.GetContentItemsRequest { AppId = 1001, SectionId = "news" }).ContentItems
                .Select(c => new Velrivel.Core.PCL.Serializer.ObjectSerializer().DeserializeObject<MobileCMS_DTO.ContentObject>(c.ContentObject))
                .Single(c => c.Title.StartsWith(title));
            Assert.Equal(title + " verplaatst", saved.Title);

            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Phone.WaitToSee("item: Nieuws");
            Screen.Tap("item: Nieuws");
            Phone.WaitToSee("item: " + title + " verplaatst");
        }

        [Fact]
        public void AnEditorSendsAPushMessageThatTheCmsKeeps()
        {
            Phone.StartWithConfig(c => c);
            SignInAsEditor();
            Phone.WaitToSee("item: Push");

            Screen.Tap("item: Push");
            Phone.WaitToSee("button \"Verzenden\"");
            Screen.Type("editor", "De ledenavond begint om acht uur.");
            Screen.Tap("button \"Verzenden\"");
            Assert.True(Screen.WaitFor(() => Screen.Pending?.StartsWith("Pushbericht verzonden") == true, Timeout), Screen.Render());
            Screen.Answer("Ok");
            // The check runs right after the alert, so the SendNotification request must already
            // have reached the CMS.
            Assert.Contains(Phone.Received("SendNotification"), r => r.Contains("De ledenavond begint om acht uur."));
        }

        [Fact]
        public void AnEditorAddsTwoPhotosToAnAlbumRotatesOneAndRemovesOne()
        {
            // The content manager edits the app as the CMS holds it: here with a photo album section.
            Func<string, string> withAlbum = c => c.Replace("<AppSections>", "<AppSections><AppSection><Id>fotos</Id><AppId>1001</AppId><Name>Fotoalbum</Name><SectionType>Fotos</SectionType></AppSection>");
            // The CMS serves the changed config while the phone starts on the same one, so both
            // hold the album section.
            using (Phone.CmsServesConfig(withAlbum))
            {
                Phone.StartWithConfig(withAlbum);
                AddTwoPhotosRotateOneAndRemoveOne();
            }
        }

        static void SignInAsEditor()
        {
            Phone.OpenFromMore("Beheer");
            Phone.WaitToSee("button \"Login\"");
            Screen.Type(1, "redactie@velrivel.example");
            Screen.Type(2, "beheer2026");
        }

        static void AddTwoPhotosRotateOneAndRemoveOne()
        {
            SignInAsEditor();
            Phone.WaitToSee("item: Fotoalbum");
            Screen.Tap("item: Fotoalbum");
            Phone.WaitToSee("button \"Toevoegen\"");
            Screen.Tap("button \"Toevoegen\"");
            Phone.WaitToSee("button \"Foto toevoegen\"");
            Screen.Type("entry \"Titel\"", "Zomerfeest");
            // Lists, in render order, the http URLs of the rendered picture taps.
            Func<string[]> pictures = () => System.Text.RegularExpressions.Regex.Matches(Screen.Render(), @"tap: \((http[^)]*)\)").Select(m => m.Groups[1].Value).ToArray();
            for (int i = 1; i <= 2; i++)
            {
                Screen.Tap("button \"Foto toevoegen\"");
                Assert.True(Screen.WaitFor(() => Screen.Pending != null, Timeout), Screen.Render());
                Screen.Answer("Selecteer foto bibliotheek");
                Phone.PickPicture();
                // After each pick, waits until the number of distinct URLs equals i: 1 after the
                // first pick, 2 after the second.
                Assert.True(Screen.WaitFor(() => pictures().Distinct().Count() == i, Timeout), Screen.Render());
            }

            string[] added = pictures();
            Screen.Tap("tap: (" + added[0]);
            Screen.Tap("button \"Draaien\"");
            // Rotating replaces the first picture's URL with a new one while the count stays at 2.
            Assert.True(Screen.WaitFor(() => !pictures().Contains(added[0]) && pictures().Length == 2, Timeout), Screen.Render());
            // The rotated picture is whichever URL is not the second one.
            string rotated = pictures().Single(p => p != added[1]);

            Screen.Tap("tap: (" + added[1]);
            Screen.Tap("button \"Verwijderen\"");
            Assert.True(Screen.WaitFor(() => Screen.Pending?.StartsWith("Verwijder afbeeldingen uit album") == true, Timeout), Screen.Render());
            Screen.Answer("Ja");
            // After confirming, only the rotated picture remains.
            Assert.True(Screen.WaitFor(() => pictures().SequenceEqual(new[] { rotated }), Timeout), Screen.Render());

            Screen.Tap("tap: Opslaan");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Foto album\nHet album is opgeslagen", Timeout), Screen.Render());
            Screen.Answer("Ok");
            var album = Phone.Cms.GetContentItems(new MobileCMSServiceReference.GetContentItemsRequest { AppId = 1001 }).ContentItems
                .Select(c => new Velrivel.Core.PCL.Serializer.ObjectSerializer().DeserializeObject<MobileCMS_DTO.ContentObject>(c.ContentObject))
                .Single(c => c.Title == "Zomerfeest");
            // The saved album's connections are compared by file name only, and must hold just the
            // rotated picture.
            Assert.Equal(new[] { System.IO.Path.GetFileName(rotated) }, album.ContribConnections.Select(x => System.IO.Path.GetFileName(x.Description)));
        }
    }
}
