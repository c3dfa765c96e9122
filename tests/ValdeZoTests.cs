/*
 * Tests the face map, the guest booking products and the guest check-in pages. WithFaceMap edits
 * the config text: it puts the Smoelenboek section in front of the section that starts with
 * Berichten, and adds a ProfileListEditEnabled pair after MenuType. Phone.CmsServesConfig serves
 * an edited config until its using block ends, and the app is started with the same edit.
 * OpenTheFaceMapSignedIn, OpenOwnCard and OpenOwnCardAgain chain the steps to reach one's own
 * card. Answer accepts OK dialogs, and Choose sets a product's quantity on its sheet.
 */
using System;
using System.IO;
using System.Linq;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.FaceMap;
using Velrivel.Views.Models.ValdeZo.SydeDor;
using Velrivel.Views.Pages.FaceMap;
using Velrivel.Views.Pages.ValdeZo.BookingExpert;
using Velrivel.Views.Pages.ValdeZo.SydeDor;

namespace VelrivelTests
{
    /// <summary>
    /// Of the ValdeZo, face map, tour and QR scan screens only the face map has a place that opens it:
    /// a profile list section (PersonalInboxProfileList) shows the people, a person opens their profile.
    /// The demo gets such a section, "Smoelenboek" under "Meer", behind the members' login. The booking
    /// login and the SydeDor check-in are opened on the section shown, as a page opens its next page.
    /// </summary>
    public class ValdeZoTests
    {
        /// <summary>
        /// The newline and indent must match the config text exactly; otherwise Replace changes
        /// nothing and the section never appears.
        /// </summary>
        const string Berichten = "<AppSection>\n          <Id>berichten</Id>";
        /// <summary>
        /// The section is hidden and needs a login, so it is reached through OpenFromMore and a
        /// sign-in.
        /// </summary>
        const string Smoelenboek = "<AppSection><Id>smoelenboek</Id><AppId>1001</AppId><Name>Smoelenboek</Name>"
            + "<SectionType>PersonalInboxProfileList</SectionType><Hidden>true</Hidden><LoginRequired>true</LoginRequired></AppSection>";

        public ValdeZoTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// The MenuType replacement closes the existing pair and opens a new one, reusing the
        /// original closing tag for the new pair.
        /// </summary>
        static readonly Func<string, string> WithFaceMap = c => c.Replace(Berichten, Smoelenboek + Berichten)
            .Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>ProfileListEditEnabled</Key><Value>1</Value>");

        [Fact]
        public void TheFaceMapListsThePeopleAndOnesOwnProfileIsEditedAndSaved()
        {
            // Disposing the returned object at the end of the block ends the serving of the edited
            // config.
            using (Phone.CmsServesConfig(WithFaceMap))
            {
                OpenTheFaceMapSignedIn();
                Phone.WaitToSee("Mirjam Smit");
                Phone.WaitToSee("Jeroen Bakker");
                var list = (Velrivel.Views.Models.Content.ProfileListModel)Screen.Current.BindingContext;
                // SortSelection filters the list by text: "bakker" hides the other person, and ""
                // shows everyone again.
                Screen.Invoke(() => list.SortSelection("bakker"));
                Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("Mirjam Smit"), TimeSpan.FromSeconds(10)), Screen.Render());
                Screen.Invoke(() => list.SortSelection(""));

                OpenOwnCard();
                Screen.Tap("(btnEdit)");
                Screen.Type("editor", "Ik geef les aan groep 6.");
                Screen.Tap("(btnComplete)");
                Answer("Opgeslagen\nUw wijzigingen zijn opgeslagen.");
                Phone.WaitToSee("Ik geef les aan groep 6.");
                // The request must carry both the typed text and the number 5001.
                Assert.Contains(Phone.Received("SaveProfile"), r => r.Contains("Ik geef les aan groep 6.") && r.Contains("5001"));

                OpenOwnCardAgain();
                // The text survives the list being opened again.
                Phone.WaitToSee("Ik geef les aan groep 6.");

                Screen.Tap("(btnEdit)");
                // The phone field is found by its current text and cleared.
                Screen.Type("entry \"\": 0612345678", "");
                Screen.Tap("(btnComplete)");
                // An empty phone number is refused with a dialog.
                Answer("Opslaan mislukt\nHet telefoonnummer is niet geldig.");
            }
        }

        [Fact]
        public void OnesOwnPictureIsPickedPreviewedAndSentAndShownOnTheCard()
        {
            using (Phone.CmsServesConfig(WithFaceMap))
            {
                OpenTheFaceMapSignedIn();
                OpenOwnCard();
                Screen.Tap("(btnEdit)");
                Screen.Tap("button \"Foto kiezen\"");
                Phone.PickPicture();
                Phone.WaitFor<Velrivel.Views.Pages.Generic.PicturePreviewPage>();
                // The send button is the last plain "tap:" of the preview, after its rotate button.
                Screen.Tap(int.Parse(System.Text.RegularExpressions.Regex.Matches(Screen.Render(), @"\[(\d+)\] tap:\s*$", System.Text.RegularExpressions.RegexOptions.Multiline).Last().Groups[1].Value));
                Phone.WaitFor<FaceMapDetailPage>();
                Screen.Tap("(btnComplete)");
                Answer("Opgeslagen\nUw wijzigingen zijn opgeslagen.");
                // Saving uploads the picture as a file in the CMS folder's blobs directory.
                Assert.True(File.Exists(Path.Combine(Phone.CmsFolder, "blobs", "image_de Vries-L_5001")));

                OpenOwnCardAgain();
                var card = (FaceMapModel)Screen.Current.BindingContext;
                // The card's image is a UriImageSource whose address ends in that blob's path.
                Assert.EndsWith("/blobs/image_de Vries-L_5001", Screen.Invoke(() => ((UriImageSource)card.ProfileImage).Uri.ToString()));
            }
        }

        /// <summary>Goes back from the card to the menu and opens it again: the list opened again loads the profiles from the CMS.</summary>
        static void OpenOwnCardAgain()
        {
            // Two back taps lead from the card to the list and then to the menu.
            Screen.Tap("(btnBack)");
            Phone.WaitFor<Velrivel.Views.BaseListPage>();
            Screen.Tap("(btnBack)");
            Phone.WaitToSee("item: Smoelenboek");
            Screen.Tap("item: Smoelenboek");
            OpenOwnCard();
        }

        /// <summary>Starts on the demo with the face map and opens it, signed in as the demo member.</summary>
        static void OpenTheFaceMapSignedIn()
        {
            Phone.StartWithConfig(WithFaceMap);
            Phone.OpenFromMore("Smoelenboek");
            // The section needs a login, so the member signs in after it opens.
            LoginTests.LogIn("lid@velrivel.example", "welkom01");
        }

        /// <summary>Opens the signed-in member's own card on the face map, whose top bar offers its edit button.</summary>
        static void OpenOwnCard()
        {
            Phone.WaitToSee("Lotte de Vries");
            Screen.Tap("Lotte de Vries");
            Phone.WaitFor<FaceMapDetailPage>();
            Phone.WaitToSee("Docent groep 5");
            // Waits for the edit button too, since callers tap it next.
            Phone.WaitToSee("(btnEdit)");
        }

        /// <summary>Starts on config and shows the news section, whose page the screens below are opened on.</summary>
        static void StartOnNews(Func<string, string> config)
        {
            Phone.StartWithConfig(config);
            Phone.OpenNews();
        }

        /// <summary>Opens a page on the page shown, with its section, as a page opens its next page.</summary>

        static void Answer(string pending)
        {
            // Any other pending text, or none, fails after ten seconds with the dialog and screen
            // as the message.
            Assert.True(Screen.WaitFor(() => Screen.Pending == pending, TimeSpan.FromSeconds(10)), Screen.Pending + "\n" + Screen.Render());
            Screen.Answer("OK");
        }

        [Fact]
        public void AGuestAddsProductsToHerBookingAndOrdersThemAndAnUnknownBookingIsNotFound()
        {
            StartOnNews(c => c);
            // The login page is built for the BookingProductsLogin content type.
            Phone.OpenOnSection(p => new LoginPage(p.Section, MobileCMS_DTO.ContentType.BookingProductsLogin));
            Phone.WaitFor<LoginPage>();
            // Fields 1 and 2 take the e-mail address and the booking number.
            Screen.Type(1, "gast@velrivel.example");
            Screen.Type(2, "VZ-99999");
            Screen.Tap("Login");
            // An unknown booking keeps the login page, so only the number is typed again.
            Answer("Er zijn geen resultaten gevonden.");

            Screen.Type(2, "VZ-20417");
            Screen.Tap("Login");
            Phone.WaitFor<BookingProductsPage>();
            Choose("Ontbijtservice", 2, "Toevoegen aan winkelmand");
            Choose("Fietshuur", 1, "Toevoegen aan winkelmand");
            // The cart shows 3, the two breakfasts plus one bike.
            Screen.Tap("tap: 3");
            Phone.WaitFor<BookingOverviewPage>();
            // One more breakfast in the cart makes three, which the item line and the order show.
            Choose("Ontbijtservice", 1, "Winkelmand bijwerken");
            Phone.WaitToSee("item: Ontbijtservice | € 12,50 per persoon per dag | 3");
            Screen.Tap("tap: Bestellen");
            Answer("Gelukt\nUw bestelling is verstuurd.");
            Phone.WaitFor<BookingProductsPage>();
            // After ordering, the cart count is back to 0.
            Phone.WaitToSee("tap: 0");
            // The whole cart goes out in a single request.
            string order = Assert.Single(Phone.Received("AddProductsToBooking"));
            Assert.Contains("<d2p1:ProductIdentifier>ONTBIJT</d2p1:ProductIdentifier><d2p1:Quantity>3</d2p1:Quantity>", order);
            Assert.Contains("<d2p1:ProductIdentifier>FIETS</d2p1:ProductIdentifier><d2p1:Quantity>1</d2p1:Quantity>", order);
        }

        /// <summary>Opens a product's sheet, taps + count times and confirms with the sheet's button.</summary>
        static void Choose(string product, int count, string button)
        {
            Screen.Tap(product);
            Phone.WaitToSee(button);
            // Each tap on '+' raises the sheet's quantity by one.
            for (int i = 0; i < count; i++)
                Screen.Tap("tap: +");
            Screen.Tap(button);
            // The sheet counts as closed when its button is no longer rendered.
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains(button), TimeSpan.FromSeconds(10)), Screen.Render());
        }

        [Fact]
        public void AGuestRegistersHerLicencePlateAndPinAndHerFaceIsTaken()
        {
            // Adds a SydeDorID pair after MenuType, the same way WithFaceMap does.
            Func<string, string> withSydeDor = c => c.Replace("<Key>MenuType</Key><Value>1</Value>", "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>SydeDorID</Key><Value>4405</Value>");
            using (Phone.CmsServesConfig(withSydeDor))
            {
                StartOnNews(withSydeDor);
                Phone.OpenOnSection(p => new SydeDorOverviewPage(p.Section, new SydeDorOverviewModel(p.Section)));
                Phone.WaitFor<SydeDorOverviewPage>();
                // The licence page is opened on top of the overview, so going back returns to it.
                Phone.OpenOnSection(p => new SydeDorLicensePage(p.Section, new SydeDorItemModel(p.Section)));
                Phone.WaitFor<SydeDorLicensePage>();
                Screen.Type("Voornaam", "Sanne");
                Screen.Type("Achternaam", "de Wit");
                Screen.Type("Vul uw reserveringsnummer in", "5170");
                Screen.Type("Kenteken", "34-XYZ-5");
                Screen.Tap("Versturen");
                Answer("Uw gegevens zijn opgeslagen.");
                Screen.Back();
                Phone.WaitFor<SydeDorOverviewPage>();

                Phone.OpenOnSection(p => new SydeDorPINPage(p.Section, new SydeDorItemModel(p.Section)));
                Phone.WaitFor<SydeDorPINPage>();
                Screen.Type("Voornaam", "Daan");
                Screen.Type("Achternaam", "de Wit");
                // The PIN field has an empty label, so it is found that way.
                Screen.Type("entry \"\"", "6093");
                Screen.Tap("Versturen");
                Answer("Uw gegevens zijn opgeslagen.");
                Screen.Back();

                Phone.WaitFor<SydeDorOverviewPage>();
                // The picture page is the one reached by tapping on the overview.
                Screen.Tap("Gezichtsherkenning");
                Phone.WaitFor<SydeDorPicturePage>();
                Screen.Type("Reserveringsnummer", "R-2026-0412");
                Screen.Tap("Gasten ophalen");
                Phone.WaitToSee("Femke Jansen\nNog geen foto");
                // The button with an empty label opens the camera page.
                Screen.Tap("button \"\"");
                var picture = Phone.WaitFor<SydeDorTakePicturePage>();
                var camera = Screen.Invoke(() => picture.GetVisualTreeDescendants().OfType<CommunityToolkit.Maui.Views.CameraView>().Single());
                using (var bitmap = new SkiaSharp.SKBitmap(40, 30))
                    camera.Frame = bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Jpeg, 90).ToArray();
                Screen.Tap(2); // the shutter
                Answer("Uw gegevens zijn opgeslagen.");
                Phone.WaitToSee("Femke Jansen\nFoto opgeslagen");
                // Both forms go out as "sydedor" requests, one with the licence plate and one with
                // the PIN.
                Assert.Contains(Phone.Received("sydedor"), r => r.Contains("<p_Voornaam>Sanne</p_Voornaam>") && r.Contains("<p_licensePlate>34-XYZ-5</p_licensePlate>"));
                Assert.Contains(Phone.Received("sydedor"), r => r.Contains("<p_Voornaam>Daan</p_Voornaam>") && r.Contains("<p_PIN>6093</p_PIN>"));
            }
        }
    }
}
