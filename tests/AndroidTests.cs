/*
 * Exercises the app's Android layer on a host that records the system intents the app fires and
 * lets a test answer them. The tests cover app links into MainActivity, push messages through
 * GCMIntentService, the rating prompt, the device-lock fallback for biometrics, the share chooser,
 * the permission dialog and the media picker. Starting with AndroidHost.DataDirectory again
 * restarts the app over the same data, so counters, notifications and answers carry from one start
 * to the next within a test. A test that changes static host settings puts them back in a finally
 * block.
 */
using System;
using System.Linq;
using Android.Content;
using Velrivel.AndroidStandIn;
using Velrivel.App.Droid;
using Velrivel.Screen;
using Velrivel.Views.Base;

namespace VelrivelTests
{
    public class AndroidTests
    {
        /// <summary>
        /// Bounds each wait; a condition still false after ten seconds fails the assert.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public AndroidTests()
        {
            Phone.NewPastOnboarding();
        }

        /// <summary>
        /// An app link arrives as a VIEW intent carrying the URL.
        /// </summary>
        static Intent Link(string url) => new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));

        [Fact]
        public void AnAppLinkOpensTheSectionAndTheItemAndALinkForAnotherHostIsIgnored()
        {
            // Launch runs on the UI thread; the link opens the news section and its item 102
            // directly, and Back from there lands on the menu.
            var activity = Screen.Invoke(() => ActivityHost.Launch<MainActivity>(Link("http://velrivel-demo/news?id=102")));
            Phone.WaitToSee("zaterdag open van 9:00");
            Screen.Back();
            Phone.WaitFor<BaseMenuPage>();
            Phone.LetTheStartSettle();

            // A link for another host is ignored: after two idle seconds the menu is still
            // current.
            Screen.Invoke(() => activity.PerformNewIntent(Link("http://elders/agenda")));
            Screen.WaitIdle(TimeSpan.FromSeconds(2));
            Assert.IsAssignableFrom<BaseMenuPage>(Screen.Current);

            // The same host with another path opens that section on the running activity.
            Screen.Invoke(() => activity.PerformNewIntent(Link("http://velrivel-demo/agenda")));
            Phone.WaitToSee("== < Agenda ==");
        }
    
        [Fact]
        public void APushMessageIsNotifiedAndTheNextStartAsksAndOpensItsSection()
        {
            // The returned activity serves as the Context for the NotificationManager below.
            var activity = Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();

            new Velrivel.PushService.GCMIntentService().PerformMessage(new Intent().PutExtra("message", "Bekijk de nieuwe agenda").PutExtra("sectionid", "agenda"));

            // The message is shown as the notification with id 0.
            Assert.Contains(0, Android.App.NotificationManager.FromContext(activity).Active.Keys);
            Phone.Start(AndroidHost.DataDirectory);
            // The expected question is the translated template filled with the section's name,
            // Agenda.
            string question = string.Format(Velrivel.Views.Helper.TranslationDictionary.Translation["push_received_message"], "Agenda");
            Assert.True(Screen.WaitFor(() => Screen.Pending?.Contains(question) == true, Timeout), Screen.Render());
            // The question can come while the splash is still shown; it is answered on the menu.
            Assert.True(Screen.WaitFor(() => Screen.Invoke(() => Application.Current.MainPage is NavigationPage), Timeout));
            Screen.Answer(Velrivel.Views.Helper.TranslationDictionary.Translation["generic_ok"]);
            Phone.WaitToSee("== < Agenda ==");
        }
    
        [Fact]
        public void TheFifthStartAsksForARatingThatIsNotAskedAgainOnceRatedAndACrashCarriesTheDeviceInfo()
        {
            // Each of the first four starts raises num_ratings to its own number without asking:
            // after start 3 it is 3.
            for (int start = 1; start <= 4; start++)
            {
                Phone.Start(AndroidHost.DataDirectory);
                Phone.WaitFor<BaseMenuPage>();
                Assert.True(Screen.WaitFor(() => Velrivel.AppLogic.Base.App.LocalData.GetIntWithoutPrefix("num_ratings", 0) == start, Timeout));
                Assert.Null(Screen.Pending);
            }

            string ask = Velrivel.Views.Helper.TranslationDictionary.Translation["ask_app_rating"];
            var activity = Phone.Start(AndroidHost.DataDirectory);
            // The fifth start asks.
            Assert.True(Screen.WaitFor(() => Screen.Pending?.Contains(ask) == true, Timeout), Screen.Render());
            Screen.Answer(Velrivel.Views.Helper.TranslationDictionary.Translation["generic_ok"]);
            // OK fires a VIEW intent for the store page of this package.
            Assert.True(Screen.WaitFor(() => ActivityHost.SystemIntents.Any(i => i.Intent.Data?.ToString() == "market://details?id=" + AndroidHost.PackageName), Timeout));

            // Rated: neither coming back from the store nor a later start asks again.
            Assert.Equal(-1, Velrivel.AppLogic.Base.App.LocalData.GetIntWithoutPrefix("num_ratings", 0));
            // Coming back from the store is a resume, not a new start.
            Phone.Resume(activity);
            Phone.LetTheStartSettle();
            Assert.Null(Screen.Pending);
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Phone.LetTheStartSettle();
            Assert.Null(Screen.Pending);

            // A crash report gets exactly one attachment, Device.info, holding the app id and the
            // Android build's package name.
            var attachment = Microsoft.AppCenter.Crashes.Crashes.GetErrorAttachments(new Microsoft.AppCenter.Crashes.ErrorReport()).Single();
            string text = System.Text.Encoding.UTF8.GetString(attachment.Data);
            Assert.Equal("Device.info", attachment.FileName);
            Assert.Contains("AppId:" + Environment.NewLine + "1001", text);
            Assert.Contains("Android Build: " + AndroidHost.PackageName, text);
        }
    
        [Fact]
        public void WithoutAFingerprintTheScreenLockOpensASignedInSectionAndACancelledOneLeavesTheMenuAnswering()
        {
            // Inserts an AppUseBiometrics=1 entry in front of the MenuType entry; both the config
            // the CMS serves, while the using block lasts, and the start config carry it.
            static string WithBiometrics(string config) =>
                config.Replace("<KeyValue><Key>MenuType</Key>", "<KeyValue><Key>AppUseBiometrics</Key><Value>1</Value></KeyValue><KeyValue><Key>MenuType</Key>");
            // No fingerprint is enrolled; the phone has a screen lock.
            AndroidHost.Fingerprint = null;
            // AndroidHost settings are static, so the finally block resets the screen lock for
            // later tests.
            AndroidHost.KeyguardSecure = true;
            try
            {
                using (Phone.CmsServesConfig(WithBiometrics))
                {
                    Phone.StartWithConfig(WithBiometrics);
                    Phone.OpenFromMore("Ledennieuws");
                    LoginTests.LogIn("lid@velrivel.example", "welkom01");
                    Phone.WaitToSee("item: Ledenvergadering");
                    Screen.Back();
                    Phone.WaitToSee("Ledennieuws");

                    // Each CONFIRM_DEVICE_CREDENTIAL intent is one device-lock prompt; the count
                    // tells a new prompt from the cancelled one.
                    static int ScreenLocks() => ActivityHost.SystemIntents.Count(i => i.Intent.Action == "android.app.action.CONFIRM_DEVICE_CREDENTIAL");
                    Screen.Tap("Ledennieuws");
                    Assert.True(Screen.WaitFor(() => ScreenLocks() == 1, Timeout), Screen.Render());
                    ActivityHost.AnswerSystemIntent(Android.App.Result.Canceled);
                    // A tap while the menu still opens the last one is passed over: the user taps again.
                    Assert.True(Screen.WaitFor(() => { Screen.Tap("Ledennieuws"); return ScreenLocks() == 2; }, Timeout), Screen.Render());
                    // Confirming the lock opens the signed-in section.
                    ActivityHost.AnswerSystemIntent(Android.App.Result.Ok);
                    Phone.WaitToSee("item: Ledenvergadering");
                }
            }
            finally
            {
                AndroidHost.KeyguardSecure = false;
            }
        }

        [Fact]
        public void SharingAFileFromItsPageHandsItsLinkToTheSystemChooser()
        {
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            Screen.Tap("Nieuws");
            Phone.WaitToSee("item: Jaarverslag 2024");
            Screen.Tap("Jaarverslag 2024");
            Phone.WaitFor<Velrivel.Views.Pages.Detail.FileDetailPage>();

            Screen.Tap("button \"" + Velrivel.Views.Helper.TranslationDictionary.Translation["generic_save"] + "\"");

            // Saving a file fires a chooser; the SEND intent inside it carries the file's link as
            // its stream.
            var chooser = ActivityHost.SystemIntents.Last().Intent;
            Assert.Equal(Intent.ActionChooser, chooser.Action);
            var shared = (Intent)chooser.Extras.Get(Intent.ExtraIntent);
            Assert.Equal(Intent.ActionSend, shared.Action);
            Assert.Equal("https://127.0.0.1/jaarverslag-2024.pdf", shared.Extras.Get(Intent.ExtraStream).ToString());
        }

        [Fact]
        public void ACameraRequestGetsTheAnswerOfThePermissionDialog()
        {
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            var permission = Microsoft.Maui.Controls.DependencyService.Get<Velrivel.Views.Interfaces.IRequestPermission>();
            // The host's dialog is kept and put back in finally, because later tests rely on it.
            var asked = ActivityHost.PermissionDialog;
            try
            {
                // Null until the callback runs, so a denial (false) is not confused with no answer
                // yet.
                bool? answer = null;
                // The dialog returns the permissions the user grants: none here, all requested
                // below.
                ActivityHost.PermissionDialog = requested => Array.Empty<string>();
                Screen.Invoke(() => permission.Request("android.permission.CAMERA", granted => answer = granted));
                Assert.True(Screen.WaitFor(() => answer == false, Timeout));

                ActivityHost.PermissionDialog = requested => requested;
                Screen.Invoke(() => permission.Request("android.permission.CAMERA", granted => answer = granted));
                Assert.True(Screen.WaitFor(() => answer == true, Timeout));
            }
            finally
            {
                ActivityHost.PermissionDialog = asked;
            }
        }
    
        [Fact]
        public void PickingOrTakingAPictureHandsTheImageToTheCallerAndCancelGivesNull()
        {
            Phone.Start(AndroidHost.DataDirectory);
            Phone.WaitFor<BaseMenuPage>();
            var picker = Microsoft.Maui.Controls.DependencyService.Get<Velrivel.Views.Interfaces.IMediaPicker>();
            byte[] picture = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };
            string file = System.IO.Path.Combine(Phone.NewFolder(), "picture.jpg");
            System.IO.File.WriteAllBytes(file, picture);
            // Starts as Stream.Null, so the wait can tell a delivered stream from the start value
            // and, after cancel, from null.
            System.IO.Stream received = System.IO.Stream.Null;

            Screen.Invoke(() => picker.GetImageStreamAsync(stream => received = stream));
            WaitForTheOtherApp();
            ActivityHost.AnswerSystemIntent(Android.App.Result.Ok, new Intent().SetData(Android.Net.Uri.Parse(new Uri(file).AbsoluteUri)));
            Assert.True(Screen.WaitFor(() => received != System.IO.Stream.Null, Timeout));
            Assert.Equal(picture, ReadAll(received));

            Screen.Invoke(() => picker.GetImageStreamAsync(stream => received = stream));
            WaitForTheOtherApp();
            ActivityHost.AnswerSystemIntent(Android.App.Result.Canceled);
            Assert.True(Screen.WaitFor(() => received == null, Timeout));

            Screen.Invoke(() => picker.TakePicture(stream => received = stream));
            WaitForTheOtherApp();
            // The photo is written to the file TakePictureActivity gave the camera before Ok is
            // answered, and the caller reads it from there.
            System.IO.File.WriteAllBytes(Velrivel.Droid.Implementations.CustomActivities.TakePictureActivity.App._file.AbsolutePath, picture);
            ActivityHost.AnswerSystemIntent(Android.App.Result.Ok);
            Assert.True(Screen.WaitFor(() => received != null, Timeout));
            Assert.Equal(picture, ReadAll(received));
        }

        /// <summary>
        /// Waits for an intent started for a result (RequestCode 0 or more) that is not yet
        /// answered, so AnswerSystemIntent has one to answer.
        /// </summary>
        static void WaitForTheOtherApp() =>
            Assert.True(Screen.WaitFor(() => ActivityHost.SystemIntents.Any(i => i.RequestCode >= 0 && !i.Answered), Timeout));

        static byte[] ReadAll(System.IO.Stream stream)
        {
            using var copy = new System.IO.MemoryStream();
            // Rewinds first, so the copy holds the whole stream whatever the reader did before;
            // this needs a seekable stream.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}
