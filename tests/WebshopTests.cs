using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MobileCMSServiceReference;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;
using Velrivel.Views.Pages.Custom.PrisatorWebshop;
using Velrivel.Views.Pages.Detail.Swim;
using Velrivel.Views.Pages.Payment.IDeal;

namespace VelrivelTests
{
    public class WebshopTests : IDisposable
    {
        /// <summary>
        /// WithSections appends these inside the child sections; two of them require login, which
        /// is why the swim tests reach the login page first.
        /// </summary>
        const string Sections = "<AppSection><Id>webshop</Id><AppId>1001</AppId><Name>Webshop</Name><SectionType>PrisatorWebshopProductOverview</SectionType><Hidden>true</Hidden></AppSection>"
            + "<AppSection><Id>zwemles</Id><AppId>1001</AppId><Name>Zwemles</Name><SectionType>LLVSStart</SectionType><Hidden>true</Hidden><LoginRequired>true</LoginRequired></AppSection>"
            + "<AppSection><Id>personen</Id><AppId>1001</AppId><Name>Personen</Name><SectionType>PrisatorSelectPersonPage</SectionType><Hidden>true</Hidden><LoginRequired>true</LoginRequired></AppSection>";
        // A swim school's app has its lesson cards; its login is the swim school's.
        const string LessonCards = "<AppSection><Id>zwemkaarten</Id><AppId>1001</AppId><Name>Zwemkaarten</Name><SectionType>SwimLessonCards</SectionType><Hidden>true</Hidden></AppSection>";
        readonly IDisposable _config;
        /// <summary>
        /// The checkout test writes a payment record for its order here, and Dispose deletes it so
        /// it cannot mark orders paid in later tests.
        /// </summary>
        readonly string _payments = Path.Combine(Phone.CmsFolder, "payments", "1001.xml");

        /// <summary>
        /// Bounds each Screen.WaitFor poll; when it runs out the assertion fails and shows the
        /// current render as its message.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public WebshopTests()
        {
            Phone.NewPastOnboarding();
            // A new phone starts with an empty basket.
            Velrivel.AppLogic.Base.App.Shop.PrisatorWebshopBasket = new Basket { Items = new BasketItem[0] };
            // The CMS serves the same sections, so the online config does not take them away.
            _config = Phone.CmsServesConfig(WithSections);
            // File.WriteAllText does not create missing folders, so the folder must exist before
            // the checkout test writes the record.
            Directory.CreateDirectory(Path.GetDirectoryName(_payments));
            Phone.StartWithConfig(WithSections);
        }

        /// <summary>
        /// Each occurrence of either closing tag gets the extra sections; a config lacking a tag
        /// passes through unchanged for that part.
        /// </summary>
        static string WithSections(string config) =>
            config.Replace("</ChildSections>", Sections + "</ChildSections>").Replace("</AppSections>", LessonCards + "</AppSections>");

        public void Dispose()
        {
            _config.Dispose();
            File.Delete(_payments);
        }

        /// <summary>
        /// The product's quantity ends at 1 + more, so more: 1 puts two of it in the basket;
        /// waiting for ProductsPage lets the next call find the list again.
        /// </summary>
        static void AddToBasket(string product, int more = 0)
        {
            Phone.WaitToSee("tap: " + product);
            Screen.Tap("tap: " + product);
            Phone.WaitToSee("In winkelmand");
            for (int i = 0; i < more; i++)
                Screen.Tap("button \"+\"");
            Screen.Tap("button \"In winkelmand\"");
            Phone.WaitFor<ProductsPage>();
        }

        /// <summary>The number on the screen of the n-th (from 0) element so labelled, e.g. the plus of the second line.</summary>
        static int Nth(string label, int n) =>
            int.Parse(Regex.Matches(Screen.Render(), @"\[(\d+)\] " + Regex.Escape(label)).ElementAt(n).Groups[1].Value);

        static void RemoveLine(int line)
        {
            // Nth turns the label into the element's number, so the minus of exactly that basket
            // line is tapped, not the first one on screen.
            Screen.Tap(Nth("button \"-\"", line));
            // The test relies on the minus at a quantity of one asking for confirmation instead of
            // going to zero.
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Producten verwijderen\nWilt u dit product verwijderen?", Timeout), Screen.Render());
            Screen.Answer("Verwijderen");
        }

        [Fact]
        public void TheBasketTakesProductsACountAndARemovalAndItsTotalFollows()
        {
            Phone.OpenFromMore("Webshop");
            AddToBasket("Zwembril");
            AddToBasket("Badmuts", more: 1);
            Screen.Tap("toolbar \"Winkelmand\"");
            Phone.WaitFor<OrderCompletionBasketPage>();
            Phone.WaitToSee("Zwembril | - | 1 | + | € 12.50");
            Phone.WaitToSee("Badmuts | - | 2 | + | € 9.90");
            Phone.WaitToSee("Totaal: € 22.40");

            // Zwembril costs € 12.50, so a second one gives € 25.00 and the total 25.00 + 9.90 = €
            // 34.90.
            Screen.Tap(Nth("button \"+\"", 0));
            Phone.WaitToSee("Zwembril | - | 2 | + | € 25.00");
            Phone.WaitToSee("Totaal: € 34.90");
            // The minus of the second line drops Badmuts from 2 to 1, so 34.90 - 4.95 = € 29.95.
            Screen.Tap(Nth("button \"-\"", 1));
            Phone.WaitToSee("Totaal: € 29.95");

            // Badmuts is now at one, so its minus asks for removal, leaving only Zwembril at €
            // 25.00.
            RemoveLine(1);
            Phone.WaitToSee("Totaal: € 25.00");
            Assert.DoesNotContain("Badmuts", Screen.Render());
        }

        [Fact]
        public void AnEmptyBasketCannotBeCheckedOut()
        {
            Phone.OpenFromMore("Webshop");
            Phone.WaitFor<ProductsPage>();
            Screen.Tap("toolbar \"Winkelmand\"");
            // With no lines the checkout button is rendered disabled.
            Phone.WaitToSee("button \"Afrekenen\" (disabled)");
            Screen.Back();

            AddToBasket("Zwemtas");
            Screen.Tap("toolbar \"Winkelmand\"");
            Phone.WaitToSee("Totaal: € 19.99");
            Assert.DoesNotContain("(disabled)", Screen.Render());
            RemoveLine(0);
            Phone.WaitToSee("button \"Afrekenen\" (disabled)");
            // A disabled button cannot be tapped by its label; Screen.Tap throws instead.
            Assert.Throws<NotOnScreenException>(() => Screen.Tap("button \"Afrekenen\""));
        }

        static Android.Content.Intent Link(string url) => new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(url));

        /// <summary>Chooses a bank for the order; the bank's payment page opens in the browser, whose address is returned.</summary>
        static string PayAt(string bank)
        {
            // Counting the intents first limits the search to those opened after the bank is
            // chosen; Last takes the newest view intent if several appear.
            int opened = ActivityHost.SystemIntents.Count;
            Phone.WaitFor<IssuersPage>();
            Phone.WaitToSee("tap: " + bank);
            Screen.Tap("tap: " + bank);
            Phone.WaitFor<PaymentPage>();
            Assert.True(Screen.WaitFor(() => ActivityHost.SystemIntents.Skip(opened).Any(i => i.Intent.Action == Android.Content.Intent.ActionView), Timeout), Screen.Render());
            return ActivityHost.SystemIntents.Skip(opened).Last(i => i.Intent.Action == Android.Content.Intent.ActionView).Intent.Data.ToString();
        }

        [Fact]
        public void AGuestIsAskedForAnEmailAddressPaysTheBasketAtTheBankAndOnlyAPaidOrderGoesToTheOrderHistory()
        {
            // The activity is kept so the bank's return links can later be delivered to it as new
            // intents.
            var activity = Screen.Invoke(() => (Velrivel.App.Droid.MainActivity)ActivityHost.Current);
            Phone.OpenFromMore("Webshop");
            AddToBasket("Zwemtas");
            Screen.Tap("toolbar \"Winkelmand\"");
            Phone.WaitToSee("Totaal: € 19.99");
            Screen.Tap("button \"Afrekenen\"");
            Phone.WaitFor<OrderCompletionLoginPage>();
            Screen.Tap("button \"Doorgaan als gast\"");
            Screen.Type("entry \"Achternaam\"", "Visser");
            Screen.Type("entry \"Voornaam\"", "Emma");
            Screen.Tap("button \"Doorgaan als gast\"");
            // With names filled but no e-mail, only the e-mail error appears, below the e-mail
            // entry, and no required-field message does.
            Phone.WaitToSee("Vul een geldig e-mailadres in.");
            Assert.Matches(@"entry ""E-mailadres""[^\n]*\n(\[\d+\] )?Vul een geldig e-mailadres in\.", Screen.Render());
            Assert.DoesNotContain("Dit veld is verplicht.", Screen.Render());
            Screen.Type("entry \"E-mailadres\"", "emma@velrivel.example");
            Screen.Tap("button \"Doorgaan als gast\"");
            Phone.WaitFor<OrderCompletionPaymentPage>();
            Phone.WaitToSee("Totaal: € 19.99");
            Screen.Tap("button \"Betalen met iDEAL\"");

            // The bank's stand-in answers unpaid.
            string bank = PayAt("Velrivel Testbank");
            // The basket sent for validation carries both the product and the guest's e-mail
            // address.
            Assert.Contains(Phone.Received("WebshopValidateBasket"), r => r.Contains("Zwemtas") && r.Contains("emma@velrivel.example"));
            // The link says status=paid, yet with no payment record the app reports the payment as
            // not completed.
            Screen.Invoke(() => ActivityHost.NewIntent(activity, Link("http://pay/payment?status=paid")));
            Phone.WaitToSee("De betaling is niet voltooid.");

            // Paid at the bank the second time.
            Screen.Back();
            bank = PayAt("Demobank Noord");
            // The order number is the digits after /ideal/ in the bank page's address.
            string order = Regex.Match(bank, @"/ideal/(\d+)").Groups[1].Value;
            // A paid record for that order makes the same return link lead to the order history.
            File.WriteAllText(_payments, "<ArrayOfPaymentRecord><PaymentRecord OrderId=\"" + order + "\" Paid=\"true\" /></ArrayOfPaymentRecord>");
            Screen.Invoke(() => ActivityHost.NewIntent(activity, Link("http://pay/payment?status=paid")));
            Phone.WaitFor<SwimPrisatorWebshopOrderHistoryPage>();
            Phone.WaitToSee("Bestelling " + order);
            Phone.WaitToSee("€ 19.99 - Betaald");
        }

        [Fact]
        public void TheSwimFamilyShowsItsPersonsTheirLessonsAndTheirDiplomaNorms()
        {
            ShowsAPersonOfTheSwimFamily("Zwemles");
            Screen.Tap("item: Diploma A");
            Phone.WaitFor<SwimLLVSLessonDetailPage>();
            Phone.WaitToSee("item: Watertrappen 15 seconden");
            // In the lesson detail, Borstcrawl is shown ticked and Watertrappen unticked.
            Assert.Matches(@"Borstcrawl 25 meter\s+\[\d+\] checkbox \[x\]", Screen.Render());
            Assert.Matches(@"Watertrappen 15 seconden\s+\[\d+\] checkbox \[ \]", Screen.Render());

            // Tapping a norm opens a dialog with its full name and description.
            Screen.Tap("item: Watertrappen");
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Watertrappen 15 seconden\nEen kwart minuut op de plaats watertrappen.", Timeout), Screen.Render());
            Screen.Answer("OK");
        }

        [Fact]
        public void APersonOfTheSwimFamilyIsSelectedAndShown() => ShowsAPersonOfTheSwimFamily("Personen");

        /// <summary>Signs in to a swim section as the stored family, which lists its persons, and shows one of them.</summary>
        static void ShowsAPersonOfTheSwimFamily(string section)
        {
            Phone.OpenFromMore(section);
            Phone.WaitFor<Velrivel.Views.Pages.Login.LoginPage>();
            // Both sections require login, so the family's credentials are entered before any
            // person is listed.
            LoginTests.LogIn("zwemouder@velrivel.example", "baantjes2026");
            Phone.WaitToSee("item: Noor Jansen");
            // Noor Jansen is only checked to be listed; Daan Jansen is the one opened.
            Screen.Tap("item: Daan Jansen");
            Phone.WaitFor<SwimLLVSPersonDetailPage>();
            Phone.WaitToSee("item: Diploma A - dinsdag 16:00");
        }
    }
}
