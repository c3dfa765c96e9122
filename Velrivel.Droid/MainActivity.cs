/*
 * Serves as the Android launcher activity that starts the app. It hooks crash reporting, replaces
 * TLS certificate checks on older Android versions, caps the font scale, hands itself to helper
 * classes through static fields, and initialises the UI and plugin libraries. It then loads the
 * config, may start analytics, applies a saved language and loads the shared App. Each time the
 * activity starts, it registers for push messages and tints the status bar, and it routes
 * permission results, incoming link intents and activity results for image picking and keyguard
 * unlock to the code waiting on them.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Graphics;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Android.Runtime;
using Android.Content;

namespace Velrivel.App.Droid
{
    /// <summary>
    /// Screen size and orientation changes are delivered to the running activity instead of
    /// recreating it, so rotating the device does not re-run OnCreate.
    /// </summary>
    [Activity(Icon = "@drawable/icon", Theme = "@style/CustomTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ResizeableActivity = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        private const string TAG = "CMSApp-GCM";
        /// <summary>
        /// Null until OnCreate has run; set again each time OnCreate runs.
        /// </summary>
        internal static MainActivity Instance { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            #region Setup AppCenter Crash Handler

            // These handlers are registered first so failures later in startup are reported.
            // ExceptionObject need not be an Exception, in which case the cast yields null.
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var exception = e.ExceptionObject as Exception;
                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
                Console.WriteLine("UNHANDLED EXCEPTION " + exception);
            };

            AndroidEnvironment.UnhandledExceptionRaiser += (sender, e) =>
            {
                // Marking the exception handled stops the runtime from ending the process for it;
                // it is only reported, not written to the console.
                e.Handled = true;
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e.Exception);

            };

            // Raised for faulted tasks whose exception was never observed, when such a task is
            // finalized.
            TaskScheduler.UnobservedTaskException += (sender, e) =>
            {
                var exception = e.Exception;
                Microsoft.AppCenter.Crashes.Crashes.TrackError(exception);
                Console.WriteLine("UNHANDLED EXCEPTION " + exception);
            };

            #endregion

            #region OldCert Fix

            // Only on API level 23 and below. This global callback replaces default validation for
            // ServicePointManager connections: a chain without policy errors passes, otherwise the
            // certificate passes only if its hash string equals the one constant, and anything
            // else is rejected.
            if ((int)Android.OS.Build.VERSION.SdkInt <= (int)BuildVersionCodes.M)
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) =>
                {
                    if (errors == System.Net.Security.SslPolicyErrors.None)
                        return true;

                    var hash = cert.GetCertHashString();

                    if (hash == "0617158A08269EFDF01EF4AACAAEDC15EA094AF1")
                        return true;

                    return false;
                };
            }

            #endregion

            //tell the Microsoft.Maui.Controls Resources to grab ids from 
            //this assembly (where this method exists)
            TabLayoutResource = Resource.Layout.Tabbar;
            // Both layout ids are assigned before base.OnCreate so the base activity can use them.
            ToolbarResource = Resource.Layout.Toolbar;



            base.OnCreate(bundle);

            var configuration = Resources.Configuration;
            // Caps text scaling at 1.2: a system scale of 1.5 becomes 1.2, and ScaledDensity is
            // recomputed as 1.2 × Density, for example 1.2 × 3.0 = 3.6, so sp text grows by at
            // most 20 percent. Scales of 1.2 or less are left as they are.
            if (configuration.FontScale > 1.2)
            {
                configuration.FontScale = 1.2f;
                var metrics = Resources.DisplayMetrics;
                WindowManager.DefaultDisplay.GetMetrics(metrics);
                metrics.ScaledDensity = configuration.FontScale * metrics.Density;
                Resources.UpdateConfiguration(configuration, metrics);
            }

            // These statics give helper classes access to this activity; ContainerActivity also
            // records this activity's type.
            Instance = this;
            Velrivel.Droid.Implementations.CustomActivities.MediaPickerActivity.Instance = this;
            Velrivel.Droid.Implementations.CustomActivities.ContainerActivity.Instance = this;
            Velrivel.Droid.Implementations.CustomActivities.ContainerActivity.ActivityType = typeof(MainActivity);
            Velrivel.Droid.Helpers.RequestPermissionsHelper.Activity = this;

            // Library setup runs before LoadApplication constructs App.
            Microsoft.Maui.Controls.Compatibility.Forms.Init(this, bundle);
            Xamarin.FormsMaps.Init(this, bundle);
            Rg.Plugins.Popup.Popup.Init(this, bundle);
            FFImageLoading.Forms.Droid.CachedImageRenderer.Init(enableFastRenderer: true);
            Velrivel.Droid.Renderers.FFImage_CachedImageRenderer.OverrideDefaultFastRenderer();


            CarouselView.FormsPlugin.Android.CarouselViewRenderer.Init();
            ZXing.Net.Mobile.Forms.Android.Platform.Init();

            // The IsInit guard keeps PDF platform and image source setup to once per process, even
            // if the activity is created again.
            if (!Velrivel.App.Droid.Implementations.PdfSharp.ImageSourceImpl.IsInit)
            {
                PdfSharp.Xamarin.Forms.Droid.Platform.Init(null);
                Velrivel.App.Droid.Implementations.PdfSharp.ImageSourceImpl.Init();
            }

            // Besides starting analytics, this loads the app config into App.I.Config before App
            // is constructed.
            InitAppCenter();

            var languageCode = new Velrivel.Core.Droid.LocalizationImplementation().GetSavedLanguageCode();
            // A null or empty saved code leaves the device culture in effect.
            if (!string.IsNullOrEmpty(languageCode))
                Velrivel.Core.Droid.LocalizationImplementation.SetCulture(languageCode);

            LoadApplication(new App());

            InitAppUI();

        }

        /// <summary>
        /// The config is always loaded. Analytics and crash reporting start only when the
        /// "IsContainer" value is true, with an app key chosen by AppType; an AppType with no
        /// matching case starts nothing.
        /// </summary>
        private static void InitAppCenter()
        {
            var loader = new Velrivel.AppLogic.Base.ConfigLoader();
            Velrivel.AppLogic.Base.App.I.Config = loader.LoadAppConfig();

            bool showNumbers = Velrivel.AppLogic.Base.App.Logic.GetBoolValue("IsContainer");

            if (showNumbers)
            {
                switch (Velrivel.AppLogic.Base.App.I.Config.AppType)
                {
                    case MobileCMS_DTO.Objects.AppType.Extern:
                        Microsoft.AppCenter.AppCenter.Start("<APPCENTER_SECRET_EXTERN>", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
                        break;
                    case MobileCMS_DTO.Objects.AppType.Extern_Ausbildung:
                        Microsoft.AppCenter.AppCenter.Start("<APPCENTER_SECRET_EXTERN_AUSBILDUNG>", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
                        break;
                    case MobileCMS_DTO.Objects.AppType.Extern_Digital:
                        Microsoft.AppCenter.AppCenter.Start("<APPCENTER_SECRET_EXTERN_DIGITAL>", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
                        break;
                    case MobileCMS_DTO.Objects.AppType.Intern:
                        Microsoft.AppCenter.AppCenter.Start("<APPCENTER_SECRET_INTERN>", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
                        break;
                    case MobileCMS_DTO.Objects.AppType.AI_Iserlohn:
                        Microsoft.AppCenter.AppCenter.Start("<APPCENTER_SECRET_AI>", typeof(Microsoft.AppCenter.Analytics.Analytics), typeof(Microsoft.AppCenter.Crashes.Crashes));
                        break;
                    default:
                        break;
                }
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Runs on every OnStart, so registration repeats whenever the activity becomes visible
            // again.
            RegisterForPush();


            UpdateStatusBarColor();
        }

        public void UpdateStatusBarColor()
        {
            // SetStatusBarColor exists from Lollipop on, so older versions keep their default bar.
            if ((int)Android.OS.Build.VERSION.SdkInt >= (int)BuildVersionCodes.Lollipop)
            {
                var color = AppLogic.Base.App.Settings.NavigationBarColor;
                // The status bar uses the navigation bar color darkened by 30 through ColorHelper.
                color = Velrivel.Views.Helper.ColorHelper.DarkenColor(color, 30);
                Window.SetStatusBarColor(color.ToAndroid());
            }
        }

        private void RegisterForPush()
        {
            // The device and manifest checks always run; registration itself is skipped when
            // AppIsInApp returns true.
            GCMSharp.Client.GCMRegistrar.CheckDevice(this);
            GCMSharp.Client.GCMRegistrar.CheckManifest(this);

            if (!Velrivel.AppLogic.Base.App.Logic.AppIsInApp())
            {
                try
                {
                    var registrationId = Velrivel.AppLogic.Base.App.LocalData.GetString("RegId");

                    Android.Util.Log.Info(TAG, "Registering...");
                    GCMSharp.Client.GCMRegistrar.Register(this, new string[] { "<GCM_SENDER_ID>" });
                    Android.Util.Log.Info(TAG, "Registering done");
                }
                catch (Exception ex)
                {
                    // A failed registration is shown briefly as a toast and does not stop startup.
                    Android.Widget.Toast.MakeText(this, "An error occurred when registering for push. Error message '" + ex.Message + "'", Android.Widget.ToastLength.Short).Show();
                }
            }
        }


        private void InitAppUI()
        {
            Android.Widget.Toolbar toolbar = FindViewById<Android.Widget.Toolbar>(Resource.Id.toolbar);
        }

        

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Every result goes to both handlers; each handles the requests it made.
            global::Velrivel.Droid.Helpers.RequestPermissionsHelper.RequestPermissionsResult(requestCode, permissions, grantResults);
            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            // Only intents carrying a data URI are forwarded, with path and query passed
            // separately to the IAppLink service.
            if (intent.Data != null)
            {
                var appLinkReceiver = DependencyService.Get<Velrivel.Views.Interfaces.IAppLink>();
                appLinkReceiver.AppLinkReceived(intent.Data.Path, intent.Data.Query);
            }

            base.OnNewIntent(intent);
        }

        /// <summary>
        /// The code that launches the picker with PickImageId must store a new, uncompleted source
        /// here first; OnActivityResult completes it, and completing the same source twice throws.
        /// </summary>
        public TaskCompletionSource<Stream> PickImageTaskCompletionSource { set; get; }

        public static readonly int PickImageId = 1000;

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent intent)
        {
            base.OnActivityResult(requestCode, resultCode, intent);

            if (requestCode == PickImageId)
            {
                // A cancelled pick or a missing intent completes the task with null rather than
                // leaving it pending.
                if ((resultCode == Result.Ok) && (intent != null))
                {
                    Android.Net.Uri uri = intent.Data;
                    // The opened stream passes to whoever awaits the task.
                    Stream stream = ContentResolver.OpenInputStream(uri);

                    // Set the Stream as the completion of the Task
                    PickImageTaskCompletionSource.SetResult(stream);
                }
                else
                {
                    PickImageTaskCompletionSource.SetResult(null);
                }
            }
            else if (requestCode == 167)
            {
                // Request code 167 completes the keyguard task with true only when the result is
                // Ok.
                Implementations.IDeviceImpl.KeyguardUnlockTask.SetResult(resultCode == Result.Ok);
            }
        }
    }
}
