using System;
using System.IO;
using System.Linq;
using Velrivel.AndroidStandIn;
using Velrivel.AppLogic.Base;
using Velrivel.Screen;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content;
using Velrivel.Views.Models.Fenrilia.Policies;
using Velrivel.Views.Pages.Fenrilia.Policies;
using Velrivel.Views.Pages.List;

namespace VelrivelTests
{
    public class InsuranceTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public InsuranceTests()
        {
            Phone.NewPastOnboarding();
            // The phone holds the insurer's app (1002 on the CMS replacement) as its stored config.
            Phone.StartWithConfig(c => File.ReadAllText(Path.Combine(Phone.StoredCmsFolder, "apps", "1002.xml")));
        }

        /// <summary>
        /// Waits for the menu, for the start to settle and then for the named item before tapping
        /// it.
        /// </summary>
        static void Open(string name)
        {
            Phone.WaitFor<Velrivel.Views.Base.BaseMenuPage>();
            Phone.LetTheStartSettle();
            Phone.WaitToSee("item: " + name);
            Screen.Tap(name);
        }

        /// <summary>
        /// Opens a section that asks for a login and signs in with the test account; callers then
        /// wait for the page behind the login.
        /// </summary>
        static void LogInTo(string name)
        {
            Open(name);
            Phone.WaitFor<Velrivel.Views.Pages.Login.LoginPage>();
            Screen.Type("entry \"Vul uw gebruikersnaam in\"", "verzekerd@velrivel.example");
            Screen.Type("entry \"Vul uw wachtwoord in\"", "polis2026");
            Screen.Tap("button \"Inloggen\"");
        }

        static void Confirm(string question)
        {
            Assert.True(Screen.WaitFor(() => Screen.Pending == question, Timeout), Screen.Render());
            // Every question handled here is answered with "1".
            Screen.Answer("1");
        }

        /// <summary>
        /// True once any intent given to the system has this action and passes the predicate,
        /// within the timeout.
        /// </summary>
        static bool Handed(string action, Func<Android.Content.Intent, bool> intent) =>
            Screen.WaitFor(() => ActivityHost.SystemIntents.Any(i => i.Intent.Action == action && intent(i.Intent)), Timeout);

        /// <summary>Opens an item of the list shown and sees its detail page show each of its lines once.</summary>
        static void OpenShowingOnce(string item, params string[] lines)
        {
            Screen.Tap(item);
            Phone.WaitFor<Velrivel.Views.WebViewDetailPage1_2>();
            Phone.WaitToSee(lines[0]);
            string detail = Screen.Render();
            // Each line is regex-escaped, since a line such as "Open | € 78,65" holds the
            // alternation bar. Each line must match exactly once, so a line shown twice fails.
            Assert.All(lines, line => Assert.Single(System.Text.RegularExpressions.Regex.Matches(detail, System.Text.RegularExpressions.Regex.Escape(line))));
            Screen.Back();
        }

        [Fact]
        public void TheInsuredSeesTheirPoliciesAPolicysDetailsAndPdfPersonalInfoInvoicesAndGroupedClaims()
        {
            LogInTo("Mijn polissen");
            // Policies are grouped, and "# Reispakket" is one group heading.
            Phone.WaitToSee("# Reispakket");
            Screen.Tap("Autoverzekering");
            Phone.WaitToSee("Eigen risico");
            // The coverage, monthly premium, storage address, drivers and licence year must appear
            // as consecutive lines in one block.
            Assert.True(Screen.Render().Contains("Volledig casco\n€ 28,10 per maand\nStallingsadres\nDorpsstraat 12\n1234 AB\nVelrivel\nBestuurders\nJeroen Bakker\nRijbewijs sinds\n2003"), Screen.Render());
            // The address's map, from the CMS's static map.
            Assert.True(Screen.WaitFor(() => ((Velrivel.Views.Models.Insurance.InsurancePolicyDetailModel)Screen.Current.BindingContext).HasMap, Timeout));
            Screen.Tap("button \"Polis downloaden\"");
            // The download hands the system a PDF view intent whose data ends in the policy file's
            // name.
            Assert.True(Handed(Android.Content.Intent.ActionView, i => i.Type == "application/pdf" && i.Data.ToString().EndsWith("polisblad-auto.pdf")), Screen.Render());
            // Two steps back return from the policy detail and the list to the menu.
            Screen.Back();
            Screen.Back();

            Open("Mijn gegevens");
            Phone.WaitToSee("Jeroen Bakker");
            Assert.Contains("Dorpsstraat 12\n1234 AB\nVelrivel\n", Screen.Render());
            Screen.Back();
            Open("Facturen");
            Phone.WaitToSee("Premie februari");
            OpenShowingOnce("Premie februari", "Premie februari | 01-02-2026", "Open | € 78,65");
            Screen.Back();
            Open("Schades");
            Phone.WaitToSee("# In behandeling");
            string claims = Screen.Render();
            // Claims are grouped by state: the settled group comes first with its claim, then the
            // in-progress group with its claim.
            Assert.True(claims.IndexOf("# Afgehandeld") < claims.IndexOf("Waterschade keuken") && claims.IndexOf("Waterschade keuken") < claims.IndexOf("# In behandeling")
                && claims.IndexOf("# In behandeling") < claims.IndexOf("Verloren koffer"), claims);
            OpenShowingOnce("Verloren koffer", "Verloren koffer");
        }

        [Fact]
        public void TheOfficeShowsItsHoursAndHandsItsMailAddressAndNumberToThePhone()
        {
            LogInTo("Kantoor");
            Phone.WaitToSee("Marktplein 4");
            Phone.WaitToSee("09:00 - 17:00");

            Screen.Tap("button \"schade@velrivel.example\"");
            Confirm("Wilt u een e-mail sturen?");
            Assert.True(Handed(Android.Content.Intent.ActionView, i => i.Data?.ToString() == "mailto:schade@velrivel.example"), Screen.Render());
            Screen.Tap("button \"020 555 0100\"");
            Confirm("Wilt u dit nummer bellen?");
            Assert.True(Handed(Android.Content.Intent.ActionView, i => i.Data?.ToString().StartsWith("tel:020") == true), Screen.Render());
        }

        [Fact]
        public void APartShowsItsLinesOnceAndTwoPagesScannedOneRemovedAreUploadedAsAOnePagePdfForIt()
        {
            LogInTo("Onderdelen");
            Phone.WaitToSee("Kopie rijbewijs");
            OpenShowingOnce("Kopie rijbewijs", "Kopie rijbewijs", "Voor de ruitschade van 12 maart");
            Screen.Tap("button \"Uploaden\"");
            // An information alert comes before the scan pages; its title starts with
            // "Informatie".
            Assert.True(Screen.WaitFor(() => Screen.Pending?.StartsWith("Informatie") == true, Timeout), Screen.Render());
            Screen.Answer("OK");
            // Adds two pages, each taken from the picture picker through the alert's "Foto kiezen"
            // choice.
            for (int page = 0; page < 2; page++)
            {
                Phone.WaitToSee("button \"Pagina toevoegen\"");
                Screen.Tap("button \"Pagina toevoegen\"");
                Assert.True(Screen.WaitFor(() => Screen.Pending != null, Timeout), Screen.Render());
                Screen.Answer("Foto kiezen");
                Phone.PickPicture();
            }
            // Each page's "tap:", and the top bar's logo.
            Assert.True(Screen.WaitFor(() => Screen.Render().Split("tap:").Length == 5, Timeout), Screen.Render());
            // Tapping the first "tap:" entry opens its menu, where "Pagina verwijderen" removes
            // it.
            Screen.Tap("tap:");
            Assert.True(Screen.WaitFor(() => Screen.Pending != null, Timeout), Screen.Render());
            Screen.Answer("Pagina verwijderen");
            Assert.True(Screen.WaitFor(() => Screen.Render().Split("tap:").Length == 4, Timeout), Screen.Render());

            Screen.Tap("button \"Versturen\"");
            Confirm("Het document is verstuurd.");
            // The CMS replacement stores the upload under the account's folder as part-1.pdf.
            byte[] pdf = File.ReadAllBytes(Path.Combine(Phone.CmsFolder, "insurance", "5004", "files", "part-1.pdf"));
            // Latin-1 maps every byte to one char, so the PDF text can be searched. The \b after
            // Page keeps "/Type /Pages" from matching, so exactly one match means one page left.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(System.Text.Encoding.Latin1.GetString(pdf), @"/Type\s*/Page\b"));
        }

        [Fact]
        public void ADocumentOpensAsThePdfTheInsurerHolds()
        {
            LogInTo("Documenten");
            Phone.WaitToSee("Groene kaart");
            Screen.Tap("Polisblad autoverzekering");
            Assert.True(Handed(Android.Content.Intent.ActionView, i => i.Type == "application/pdf" && i.Data.ToString().EndsWith("polisblad-auto.pdf")), Screen.Render());
            // The app keeps a copy somewhere under its data directory; Single requires exactly one
            // file of that name there.
            string saved = Directory.GetFiles(AndroidHost.DataDirectory, "polisblad-auto.pdf", SearchOption.AllDirectories).Single();
            // The copy must match the insurer's file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Phone.StoredCmsFolder, "insurance", "5004", "files", "polisblad-auto.pdf")), File.ReadAllBytes(saved));
        }

        [Fact]
        public void AnOfflinePolicyIsAddedChangedAndDeletedAndIsKeptOverARestart()
        {
            // The insured chose the insurer's bicycle office (a branch), whose products the policy wallet offers.
            Phone.WaitFor<BaseMenuPage>();
            // The branch is written to local data and the app is restarted on the same data
            // directory, so the restarted app has that branch.
            App.LocalData.SetInt(LocalData.USER_SELECTED_BRANCH, 3101);
            Phone.Start(AndroidHost.DataDirectory);
            LogInTo("Mijn polissen");
            Phone.WaitToSee("# Reispakket");
            // Pushes the offline policies overview on top of the current section.
            Phone.OpenOnSection(p => new OverviewPage(p.Section, new OverviewModel()));
            Phone.WaitToSee("tap: Polis toevoegen");
            Screen.Tap("tap: Polis toevoegen");
            Phone.WaitFor<EditPolicyPage>();
            Screen.Type("picker \"Product\"", "E-bike");
            Screen.Type("entry \"Polisnummer\"", "FV-20417");
            Screen.Type("picker \"Dekking\"", "Diefstal");
            Screen.Type("entry \"Merk\"", "Gazelle");
            Screen.Tap("button \"Opslaan\"");
            Phone.WaitToSee("item: E-bike");
            Screen.Tap("item: E-bike");
            Phone.WaitToSee("FV-20417");
            Screen.Tap("tap: Polis wijzigen");
            Phone.WaitFor<EditPolicyPage>();
            Screen.Type("picker \"Dekking\"", "Diefstal en schade");
            Screen.Tap("button \"Opslaan\"");
            Phone.WaitFor<PolicyDetailPage>();
            Phone.WaitToSee("Diefstal en schade");
            Screen.Tap("tap: Schade melden");
            Phone.WaitFor<Velrivel.Views.FormPage>();
            // Reporting a claim opens a form with the policy number already filled in.
            Phone.WaitToSee("entry \"Polisnummer\": FV-20417");

            // A restart on the same data must bring back the policy and its changed coverage from
            // storage.
            Phone.Start(AndroidHost.DataDirectory);
            Open("Mijn polissen");
            Phone.WaitToSee("# Reispakket");
            Phone.OpenOnSection(p => new OverviewPage(p.Section, new OverviewModel()));
            Phone.WaitToSee("item: E-bike");
            Screen.Tap("item: E-bike");
            Phone.WaitToSee("Diefstal en schade");
            Phone.WaitToSee("Gazelle");
            Screen.Tap("tap: Polis verwijderen");
            Confirm("Polis verwijderen\nWeet u zeker dat u deze polis wilt verwijderen?");
            Phone.WaitFor<OverviewPage>();
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("E-bike"), Timeout), Screen.Render());
        }

        [Fact]
        public void ADocumentSignedAndApprovedReachesTheInsurerWithTheSignature()
        {
            LogInTo("Mijn polissen");
            Phone.WaitToSee("# Reispakket");
            // The documents to sign are the items of the insurer's hidden section of them.
            Phone.OpenOnSection(p => new ApprovalListPage(App.Logic.GetSection("ondertekenen"), new ApprovalListItemsModel(App.Logic.GetSection("ondertekenen"))));
            Phone.WaitToSee("tap: Nieuwe polisvoorwaarden autoverzekering");
            // An unsigned document shows the state "Open" on its own line.
            Assert.Contains("Open\n", Screen.Render());
            Screen.Tap("tap: Nieuwe polisvoorwaarden autoverzekering");
            // The document opens in the bundled PDF viewer page, with the PDF's address
            // URL-encoded as its file parameter.
            Phone.WaitToSee("web: file:///android_asset/pdfjs/web/viewer.html?file=https%3A%2F%2Fverzekeringen.velrivel.example%2Fpolisvoorwaarden-auto-2026.pdf");
            Phone.WaitToSee("button \"Zet uw handtekening\"");
            Screen.Tap("button \"Zet uw handtekening\"");
            Phone.WaitFor<Velrivel.Views.Pages.Generic.AutographPage>();
            Screen.Type("drawing", "10,10 100,60 200,20");
            Screen.Tap("button \"Opslaan\"");
            Phone.WaitFor<Velrivel.Views.Pages.Detail.ApprovalCarouselPages>();
            Screen.Tap("button \"Akkoord\"");
            Phone.WaitFor<ApprovalListPage>();

            // Exactly one approval request reaches the CMS replacement, and it must carry the item
            // id and the account id.
            string approval = Assert.Single(Phone.Received("SaveContentApproval"));
            Assert.Contains("<ContentId>701</ContentId>", approval);
            Assert.Contains("<UserAccountId>5004</UserAccountId>", approval);
            // Group 1 captures the signature's file name after "/blobs/" in SignaturePath. That
            // name is then looked up in the CMS replacement's blobs folder.
            string signature = System.Text.RegularExpressions.Regex.Match(approval, "<SignaturePath>[^<]*/blobs/([^<]+)</SignaturePath>").Groups[1].Value;
            byte[] png = File.ReadAllBytes(Path.Combine(Phone.CmsFolder, "blobs", signature));
            // The stored signature must start with the PNG file signature.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
        }

        [Fact]
        public void ADraggedCornerOfAScanStaysWhereItIsDropped()
        {
            Phone.WaitFor<BaseMenuPage>();
            var layout = Screen.Invoke(() => new Microsoft.Maui.Controls.AbsoluteLayout());
            // A corner at 100,100 inside 500 by 500 bounds, with an empty callback for its
            // changes.
            var corner = new Velrivel.Views.Pages.Generic.EditDocumentScanPage.DocumentPoint(() => { }, new Velrivel.Scanning.Library.Entities.Point { X = 100, Y = 100 }) { Bounds = new Microsoft.Maui.Graphics.Rect(0, 0, 500, 500) };
            // The corner's marker and handle join the layout on the UI thread.
            Screen.Invoke(() => corner.AddToAbsosoluteLayout(layout));
            var point = Screen.Invoke(() =>
            {
                corner.PlaceDocumentPoint();
                // The handle is taken as the layout's second child, and its first gesture
                // recognizer as the pan controller.
                var handle = (Microsoft.Maui.Controls.View)layout.Children[1];
                var pan = (Microsoft.Maui.Controls.IPanGestureController)handle.GestureRecognizers[0];
                // A pan start and then a pan of 0,0 with the same gesture id is a drop with no
                // movement, so the corner must stay at 100,100.
                pan.SendPanStarted(handle, 1);
                pan.SendPan(handle, 0, 0, 1);
                return corner.Point;
            });
            Assert.Equal(new Microsoft.Maui.Graphics.Point(100, 100), point);
        }
    }
}
