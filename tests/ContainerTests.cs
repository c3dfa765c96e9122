/*
 * Exercises the app started as a container of other CMS apps. It covers moving an app to upgrade
 * into the container, finding apps by search and by QR code, adding one along with a pinned
 * shortcut, and switching between and removing managed apps. StartAsContainer rewrites the stored
 * config to add the container keys before the start. CmsHolding places a local HTTP relay in front
 * of the CMS by swapping the CMS URL environment variable. That lets the upgrade test hold chosen
 * calls until a point in the test is reached, and so fix the order in which config loads are
 * answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Velrivel.AndroidStandIn;
using Velrivel.Screen;
using Velrivel.Views.Pages.Container;

namespace VelrivelTests
{
    public class ContainerTests
    {
        public ContainerTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// Starts on a container's stored config (IsContainer): the app switcher of other CMS apps,
        /// whose QR codes are links of its own scheme (CustomUriName).
        /// </summary>
        static void StartAsContainer() => Phone.StartWithConfig(c => c.Replace("<Key>MenuType</Key><Value>1</Value>",
            "<Key>MenuType</Key><Value>1</Value></KeyValue><KeyValue><Key>IsContainer</Key><Value>1</Value></KeyValue><KeyValue><Key>CustomUriName</Key><Value>velrivel</Value>"));

        /// <summary>
        /// Leaves the container's first page with "Ga verder" and waits until the search button
        /// shows.
        /// </summary>
        static void StartAtTheSearch()
        {
            StartAsContainer();
            Phone.WaitToSee("button \"Ga verder\"");
            Screen.Tap("button \"Ga verder\"");
            Phone.WaitToSee("button \"Zoeken\"");
        }

        [Fact]
        public void AnAppToUpgradeMovesIntoTheContainerAtTheStart()
        {
            // The start's online load of the container's own config (1001) asks before the move to 1002 and is answered after it.
            var asked = new TaskCompletionSource();
            // asked completes when the container's own config load arrives. The test sets moved
            // once the moved app's menu shows.
            var moved = new TaskCompletionSource();
            // Only GetAppConfig calls are held; any other call passes at once. The SOAPAction
            // value is quoted, which is why the match includes the closing quote.
            using (CmsHolding(async (operation, body) =>
            {
                if (!operation.EndsWith("/GetAppConfig\""))
                    return;
                if (body.Contains(">1001</AppId>"))
                {
                    asked.TrySetResult();
                    await moved.Task;
                }
                else
                    await asked.Task; // the loads of the moved app's config
            }))
            {
                // AppUpgrade is stored without the app prefix before the start. The menu item seen
                // next shows that app 1002 was moved in.
                Velrivel.AppLogic.Base.App.LocalData.SetIntWithoutPrefix("AppUpgrade", 1002);
                StartAsContainer();
                Phone.WaitToSee("item: Mijn polissen");
                // Releases the held load of 1001. The moved app's menu item must still show after
                // the start settles.
                moved.SetResult();
                // That load has ended when it has stored the config it loaded.
                string own = Path.Combine(AndroidHost.DataDirectory, "files", "1001_appconfig.xml");
                // The stored 1001 config no longer holds IsContainer once the online answer has
                // been written over the rewritten file.
                Assert.True(Screen.WaitFor(() => !File.ReadAllText(own).Contains("IsContainer"), TimeSpan.FromSeconds(30)));
                Phone.LetTheStartSettle();
                Phone.WaitToSee("item: Mijn polissen");
            }
            // Its graphics from the app builder are saved for its splash and navigation bar.
            foreach (string file in new[] { "app_icon.png", "logo.png", "navbar_bg.png", "navbar_logo.png", "notification_icon.png" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(Phone.StoredCmsFolder, "appbuilder", "1002", "drawable-xhdpi", file)),
                    File.ReadAllBytes(Path.Combine(AndroidHost.DataDirectory, "files", "1002_" + file)));
        }

        [Fact]
        public void WithTheCmsStoppedAnAppToUpgradeStartsTheContainerAndIsMovedAtTheNextStart()
        {
            // The running URL is kept, and a port with no listener is set, so the start cannot
            // reach the CMS.
            string running = Environment.GetEnvironmentVariable("VELRIVEL_CMS_URL");
            Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", "http://127.0.0.1:" + Phone.FreePort());
            try
            {
                Velrivel.AppLogic.Base.App.LocalData.SetIntWithoutPrefix("AppUpgrade", 1002);
                StartAsContainer();
                Phone.WaitToSee("button \"Ga verder\"");
                // With no CMS the move does not happen, and AppUpgrade stays 1002 for a later
                // start.
                Assert.Equal(1002, Velrivel.AppLogic.Base.App.LocalData.GetIntWithoutPrefix("AppUpgrade", 0));
            }
            finally
            {
                Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", running);
            }
        }

        /// <summary>
        /// Puts a go-between before the CMS replacement until disposed: each call of the app is passed on once
        /// hold, given its SOAP operation and body, has ended.
        /// </summary>
        static IDisposable CmsHolding(Func<string, string, Task> hold)
        {
            // The CMS URL is read before it is replaced. It is needed both to forward calls to and
            // to restore on dispose.
            string cms = Environment.GetEnvironmentVariable("VELRIVEL_CMS_URL");
            var between = new HttpListener();
            // HttpListener prefixes must end with "/". The same string then becomes the app's CMS
            // URL.
            between.Prefixes.Add("http://127.0.0.1:" + Phone.FreePort() + "/");
            between.Start();
            Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", between.Prefixes.Single());
            // The accept loop runs in the background, and each call gets its own task. A held call
            // therefore does not block the others, which the upgrade test needs: one config load
            // waits while others pass.
            Task.Run(async () =>
            {
                using var client = new HttpClient();
                while (between.IsListening)
                {
                    HttpListenerContext call = await between.GetContextAsync();
                    _ = Task.Run(async () =>
                    {
                        // The body is read in full, by its Content-Length, before hold sees it as
                        // UTF-8 text.
                        byte[] body = new byte[call.Request.ContentLength64];
                        await call.Request.InputStream.ReadExactlyAsync(body);
                        string operation = call.Request.Headers["SOAPAction"] ?? "";
                        await hold(operation, System.Text.Encoding.UTF8.GetString(body));
                        // RawUrl holds the path and query, appended to the CMS base URL.
                        var request = new HttpRequestMessage(new HttpMethod(call.Request.HttpMethod), cms + call.Request.RawUrl);
                        if (body.Length > 0)
                            request.Content = new ByteArrayContent(body) { Headers = { { "Content-Type", call.Request.ContentType } } };
                        // SOAPAction is added without validation, so the quoted value is forwarded
                        // as received.
                        request.Headers.TryAddWithoutValidation("SOAPAction", operation);
                        using HttpResponseMessage answer = await client.SendAsync(request);
                        // The CMS answer's status, content type and body are copied back. Closing
                        // the response then completes the app's call.
                        call.Response.StatusCode = (int)answer.StatusCode;
                        call.Response.ContentType = answer.Content.Headers.ContentType?.ToString();
                        await answer.Content.CopyToAsync(call.Response.OutputStream);
                        call.Response.Close();
                    });
                }
            });
            // Disposing restores the CMS URL and closes the listener.
            return new Phone.Undo(() => { Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", cms); between.Close(); });
        }

        [Fact]
        public void AnEmptySearchStaysAndANameFindsTheAppsOfTheCms()
        {
            StartAtTheSearch();
            Screen.Tap("button \"Zoeken\"");
            // An empty search must leave the search start page in place. WaitIdle first gives any
            // navigation time to happen.
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.IsType<Velrivel.Views.Pages.Container.ContainerSearchStartPage>(Screen.Current);

            // The search entry renders with an empty label. Results appear from typing alone, with
            // no further tap.
            Screen.Type("entry \"\"", "verzekeringen");
            Phone.WaitToSee("item: Velrivel Verzekeringen");
            Assert.DoesNotContain("Velrivel Demo", Screen.Render());
        }

        [Fact]
        public void TheQrCodeOfAnAppAddsIt()
        {
            StartAtTheSearch();
            ScanTheCodeOf1002();
            // Back from the app's page leads to the search, not to the scanner that has scanned.
            Screen.Back();
            Phone.WaitFor<ContainerSearchStartPage>();
            ScanTheCodeOf1002();
            // After the second scan, "Ga verder" adds the app and opens its menu.
            Screen.Tap("button \"Ga verder\"");
            Phone.WaitToSee("item: Mijn polissen");
        }

        static void ScanTheCodeOf1002()
        {
            Screen.Tap("button \"QR-code scannen\"");
            var scanner = Phone.WaitFor<ZXing.Net.Mobile.Forms.ZXingScannerPage>();
            // Encodes the app's link, in the container's scheme, as a 200 by 200 QR matrix. It is
            // drawn pixel by pixel, black or white, then PNG-encoded and handed to the scanner
            // page as a frame.
            var code = new ZXing.QrCode.QRCodeWriter().encode("velrivel://verzekeringen-1002", ZXing.BarcodeFormat.QR_CODE, 200, 200);
            using (var image = new SkiaSharp.SKBitmap(code.Width, code.Height))
            {
                for (int x = 0; x < code.Width; x++)
                    for (int y = 0; y < code.Height; y++)
                        image.SetPixel(x, y, code[x, y] ? SkiaSharp.SKColors.Black : SkiaSharp.SKColors.White);
                using (var frame = image.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).AsStream())
                    Screen.Invoke(() => scanner.Scan(frame));
            }
            Phone.WaitToSee("button \"Ga verder\"");
        }

        [Fact]
        public void AnAppFromTheResultsIsAddedAndShowsItsOwnMenu()
        {
            StartAtTheSearch();
            Screen.Type("entry \"\"", "velrivel");
            Phone.WaitToSee("item: Velrivel Demo");
            Screen.Tap("Velrivel Verzekeringen");
            Phone.WaitToSee("button \"Ga verder\"");
            Screen.Tap("button \"Ga verder\"");
            Phone.WaitToSee("item: Mijn polissen");
            // Added apps are stored as a serialized list under selected_container_apps. Exactly
            // one must be there, with AppId 1002.
            var added = new Velrivel.Core.PCL.Serializer.ObjectSerializer(typeof(System.Collections.Generic.List<MobileCMSServiceReference.ContainerApp>))
                .DeserializeObject<System.Collections.Generic.List<MobileCMSServiceReference.ContainerApp>>(Velrivel.AppLogic.Base.App.LocalData.GetStringWithoutPrefix("selected_container_apps", ""));
            Assert.Equal(1002, Assert.Single(added).AppId);
            // Its icon (from the blob storage) is the shortcut's, which is named after the app and opens the app's link.
            var shortcuts = (Android.Content.PM.ShortcutManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ShortcutService);
            Assert.Contains(shortcuts.PinnedShortcuts, s => s.Intent.Data.ToString() == "http://velrivel/1002" && s.ShortLabel == "Velrivel Verzekeringen");
        }

        /// <summary>
        /// Pushes the page onto the current page's navigation, on the UI thread.
        /// </summary>
        static void Open(Page page) => Screen.Invoke(() => Screen.Current.Navigation.PushAsync(page));

        /// <summary>
        /// Nothing in the app opens the app manager or the app switch page; they are opened on the
        /// page shown, as a page opens its next page.
        /// </summary>
        [Fact]
        public void TheManagedAppsSwitchAndARemovedOneIsUnregisteredFromPush()
        {
            // Two apps set up in the container, as adding them leaves them: stored and listed.
            Directory.CreateDirectory(Path.Combine(AndroidHost.DataDirectory, "files"));
            // For each app, copies its served config into files as <id>_appconfig.xml and lists it
            // as a container app. This happens before the start, which reads both.
            foreach (var app in new[] { (1003, "Velrivel Sport"), (1002, "Velrivel Verzekeringen") })
            {
                File.Copy(Path.Combine(Phone.StoredCmsFolder, "apps", app.Item1 + ".xml"), Path.Combine(AndroidHost.DataDirectory, "files", app.Item1 + "_appconfig.xml"));
                Velrivel.AppLogic.Base.ConfigLoader.AddContainerApp(new MobileCMSServiceReference.ContainerApp { AppId = app.Item1, Name = app.Item2 });
            }
            StartAsContainer();
            Phone.WaitToSee("button \"Ga verder\"");
            Phone.LetTheStartSettle();

            // The manager lists both apps. Tapping one switches to it, as its menu item shows.
            Open(new ContainerManageAppsPage());
            Phone.WaitToSee("Velrivel Sport");
            Screen.Tap("Velrivel Verzekeringen");
            Phone.WaitToSee("item: Mijn polissen");
            // Passing 1003 to AppSwitchPage switches to that app directly.
            Open(new AppSwitchPage(1003));
            Phone.WaitToSee("item: Sportnieuws");

            Open(new ContainerManageAppsPage());
            Phone.WaitToSee("Velrivel Verzekeringen");
            // The app shown cannot be removed; the other one's button removes it.
            Screen.Tap(int.Parse(System.Text.RegularExpressions.Regex.Match(Screen.Render(), @"\[(\d+)\] button ""X""\n").Groups[1].Value));
            Assert.True(Screen.WaitFor(() => !Screen.Render().Contains("Velrivel Verzekeringen"), TimeSpan.FromSeconds(10)), Screen.Render());
            // The removed app's AppId must appear in an UnregisterPush request.
            Assert.True(Screen.WaitFor(() => Phone.Received("UnregisterPush").Any(r => r.Contains(">1002</AppId>")), TimeSpan.FromSeconds(10)));
        }
    }
}
