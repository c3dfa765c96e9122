using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Velrivel.AndroidStandIn;
using Velrivel.App.Droid;
using Velrivel.Screen;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelrivelTests
{
    /// <summary>
    /// The phone as host/ starts it: the screen, the CMS replacement on a free loopback port, and
    /// MainActivity launched as Android's launcher does, on a fresh data folder.
    /// </summary>
    public static class Phone
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        /// <summary>The CMS replacement's data folder, and stubs/cms/data that it starts from.</summary>
        public static string CmsFolder { get; }
        public static string StoredCmsFolder { get; }

        /// <summary>The CMS replacement's service, for what another user sends it.</summary>
        public static Velrivel.Cms.CmsService Cms { get; }

        /// <summary>Puts the stored items of one kind (e.g. polls) on the CMS replacement until disposed.</summary>
        public static IDisposable CmsServes(string kind)
        {
            string target = Path.Combine(CmsFolder, kind, "1001.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(Path.Combine(StoredCmsFolder, kind, "1001.xml"), target, true);
            return new Undo(() => File.Delete(target));
        }

        /// <summary>Undoes a change to the phone's surroundings when disposed.</summary>
        public sealed class Undo(Action undo) : IDisposable
        {
            public void Dispose() => undo();
        }

        /// <summary>
        /// Serves the app's config changed by change on the CMS replacement until disposed, so that the
        /// config the app loads online keeps the change.
        /// </summary>
        public static IDisposable CmsServesConfig(Func<string, string> change)
        {
            string served = Path.Combine(CmsFolder, "apps", "1001.xml"), stored = File.ReadAllText(served);
            File.WriteAllText(served, change(stored));
            return new Undo(() => File.WriteAllText(served, stored));
        }

        static Phone()
        {
            // The app's platform layer (DependencyService implementations) is loaded as on the phone.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Velrivel.Core.Droid.AppConfigImplementation).TypeHandle);
            Screen.Start();
            Microsoft.Maui.Controls.Compatibility.Forms.ApplicationLoaded += (activity, application) => Screen.Load(application);
            int port = FreePort();
            string data = NewFolder();
            string stored = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stored, "stubs", "cms", "data")))
                stored = Path.GetDirectoryName(stored.TrimEnd('/'));
            stored = StoredCmsFolder = Path.Combine(stored, "stubs", "cms", "data");
            foreach (string file in Directory.GetFiles(stored, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(data, Path.GetRelativePath(stored, file));
                // The start tests run on the app without its poll and startup notification.
                if (target.Contains("/polls/") || target.Contains("/notifications/"))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            string url = "http://127.0.0.1:" + port;
            Cms = (Velrivel.Cms.CmsService)Velrivel.Cms.CmsServer.Start(url, data).Services.GetService(typeof(Velrivel.Cms.CmsService));
            CmsFolder = data;
            Environment.SetEnvironmentVariable("VELRIVEL_CMS_URL", url);
            Environment.SetEnvironmentVariable(VelriVelApi.VelriVelApi.UrlSetting, url + "/api");
            Environment.SetEnvironmentVariable("VELRIVEL_BLOB_URL", url + "/storage");
            Environment.SetEnvironmentVariable("VELRIVEL_MILATO_API_URL", url + "/milato/v1/");
            Environment.SetEnvironmentVariable("VELRIVEL_MILATO_TOKEN_URL", url + "/milato/oauth/token");
            Environment.SetEnvironmentVariable(Velrivel.Forms.ApiRequest.UrlSetting, url + "/daltavo");
            Environment.SetEnvironmentVariable("VELRIVEL_SYDEDOR_URL", url + "/sydedor");
            Environment.SetEnvironmentVariable("VELRIVEL_CATLOCK_URL", url + "/catlock");
            Environment.SetEnvironmentVariable(ParentCom.Rest.Client.ParentComClient.UrlSetting, url + "/parentcom");
            Environment.SetEnvironmentVariable("VELRIVEL_APPBUILDER_URL", url + "/appbuilder");
        }

        /// <summary>A loopback port that nothing listens on.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The requests of one operation that the CMS replacement kept.</summary>
        public static string[] Received(string operation)
        {
            string folder = Path.Combine(CmsFolder, "received");
            return Directory.Exists(folder) ? Directory.GetFiles(folder, operation + "-*.xml").Select(File.ReadAllText).ToArray() : new string[0];
        }

        /// <summary>A new phone on which the onboarding was done.</summary>
        public static void NewPastOnboarding()
        {
            LetThePhoneBeforeSettle();
            AndroidHost.DataDirectory = NewFolder();
            Velrivel.Core.PCL.UserData.PutInt("onboarding_done", 1);
        }

        public static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "velrivel-tests-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>Starts on the config stored by an earlier online load, changed by change.</summary>
        public static MainActivity StartWithConfig(Func<string, string> change)
        {
            string config = change(File.ReadAllText(Path.Combine(StoredCmsFolder, "apps", "1001.xml")));
            Directory.CreateDirectory(Path.Combine(AndroidHost.DataDirectory, "files"));
            File.WriteAllText(Path.Combine(AndroidHost.DataDirectory, "files", "1001_appconfig.xml"), config);
            return Start(AndroidHost.DataDirectory);
        }

        static DateTime lastStart;
        static int answeredAtStart;

        /// <summary>
        /// The phones share this process: the start work of the one before (its delayed start tasks
        /// and online config, which set the app's static config and store it in the data folder)
        /// ends before another phone's folder is used, as it would end with its process. That work
        /// runs again when the app comes back from another app (an answered system intent).
        /// </summary>
        static void LetThePhoneBeforeSettle()
        {
            DateTime startWork = ActivityHost.SystemIntents.Count(i => i.Answered) != answeredAtStart ? DateTime.UtcNow : lastStart;
            TimeSpan settling = startWork.AddSeconds(4) - DateTime.UtcNow;
            if (settling > TimeSpan.Zero)
                System.Threading.Thread.Sleep(settling);
            answeredAtStart = ActivityHost.SystemIntents.Count(i => i.Answered);
        }

        public static MainActivity Start(string dataDirectory = null)
        {
            LetThePhoneBeforeSettle();
            lastStart = DateTime.UtcNow;
            AndroidHost.DataDirectory = dataDirectory ?? NewFolder();
            // A start is a new process: a config that an earlier start loaded online, and its container mark, are gone with it.
            typeof(Velrivel.AppLogic.Base.ConfigLoader).GetField("_newConfig", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            Velrivel.AppLogic.Base.App.Logic.IsContainer = false;
            return Screen.Invoke(() => ActivityHost.Launch<MainActivity>());
        }

        /// <summary>Android leaving the app and coming back to it.</summary>
        public static void Resume(MainActivity activity)
        {
            Screen.Invoke(() =>
            {
                activity.PerformPause();
                activity.PerformStop();
                activity.PerformRestart();
                activity.PerformResume();
            });
            // Coming back, the app runs its start work again.
            lastStart = DateTime.UtcNow;
        }

        /// <summary>
        /// The menu once the start has settled: the app has stored the config it loaded online at the start
        /// (then it compares it with the one shown, and a changed one rebuilds the menu) and its delayed work is done.
        /// </summary>
        public static Velrivel.Views.Base.BaseMenuPage WaitForTheSettledMenu()
        {
            WaitFor<Velrivel.Views.Base.BaseMenuPage>();
            string stored = Path.Combine(AndroidHost.DataDirectory, "files", Velrivel.AppLogic.Base.App.I.Config.AppId + "_appconfig.xml");
            Assert.True(Screen.WaitFor(() => File.Exists(stored) && File.GetLastWriteTimeUtc(stored) > lastStart, Timeout), "the online config is not stored");
            LetTheStartSettle();
            return WaitFor<Velrivel.Views.Base.BaseMenuPage>();
        }

        /// <summary>Opens a section of the demo's "Meer" submenu from the menu, once the start has settled.</summary>
        public static void OpenFromMore(string name)
        {
            WaitForTheSettledMenu();
            WaitToSee("item: Meer");
            Screen.Tap("Meer");
            WaitToSee(name);
            Screen.Tap(name);
        }

        /// <summary>Shows the news section from the menu, the section page that pages nothing opens are opened on.</summary>
        public static void OpenNews()
        {
            WaitFor<Velrivel.Views.Base.BaseMenuPage>();
            WaitToSee("item: Meer");
            Screen.Tap("Nieuws");
            WaitToSee("item: Welkom bij Velrivel");
        }

        /// <summary>Opens a page on the section page shown, as a page opens its next page with its section.</summary>
        public static void OpenOnSection(Func<Velrivel.Views.Base.BaseContentPage, Page> page) =>
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(page((Velrivel.Views.Base.BaseContentPage)Screen.Current)));

        /// <summary>Answers the gallery that the app opened with a new picture.</summary>
        public static void PickPicture()
        {
            Assert.True(Screen.WaitFor(() => ActivityHost.SystemIntents.Any(i => i.RequestCode >= 0 && !i.Answered), Timeout));
            string picture = Path.Combine(NewFolder(), "picture.jpg");
            using (var bitmap = Android.Graphics.Bitmap.CreateBitmap(40, 30, Android.Graphics.Bitmap.Config.Argb8888))
            using (var file = File.Create(picture))
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 90, file);
            ActivityHost.AnswerSystemIntent(Android.App.Result.Ok, new Android.Content.Intent().SetData(Android.Net.Uri.Parse(new Uri(picture).AbsoluteUri)));
        }

        /// <summary>Waits until the screen shows text.</summary>
        public static void WaitToSee(string text) =>
            Assert.True(Screen.WaitFor(() => Screen.Render().Contains(text), Timeout), Screen.Render());

        /// <summary>Lets the start's own delayed work (deep links of notifications, the online config and its toast) settle.</summary>
        public static void LetTheStartSettle() => System.Threading.Thread.Sleep(2500);

        public static T WaitFor<T>() where T : Page
        {
            Assert.True(Screen.WaitFor(() => Screen.Current is T, Timeout), "shown instead: " + Screen.Render());
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            return Screen.Current as T;
        }
    }
}
