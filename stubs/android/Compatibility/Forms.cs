// Stand-in for the Forms Android platform layer's entry points: Forms.Init, ExportRenderer and
// the colour conversion to Android colours. Init also gives the app Android's launcher (an
// address is opened by a view intent to the app that takes it), its media picker (MediaPicker.cs),
// its package and its secure storage.
using System;
using System.Reflection;
using Android.Content;
using Microsoft.Maui.Devices;
using Android.OS;

namespace Microsoft.Maui.Controls.Compatibility
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        /// <summary>Raised when an activity loads its application (for the host and the screen stand-in).</summary>
        public static event Action<global::Android.App.Activity, Application> ApplicationLoaded;

        internal static void OnLoaded(global::Android.App.Activity activity, Application application) => ApplicationLoaded?.Invoke(activity, application);

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity ?? throw new ArgumentNullException(nameof(activity));
            // From here the app runs as on an Android phone (Device.RuntimePlatform is "Android").
            typeof(DeviceInfo).GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidDeviceInfo() });
            typeof(Microsoft.Maui.Networking.Connectivity).GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidConnectivity() });
            typeof(DeviceDisplay).GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidDeviceDisplay() });
            // The compatibility layouts (RelativeLayout...) are enabled, as the compatibility host does.
            typeof(Application).Assembly.GetType("Microsoft.Maui.Controls.Hosting.CompatibilityCheck").GetMethod("UseCompatibility", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            typeof(Microsoft.Maui.ApplicationModel.Launcher).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidLauncher() });
            typeof(Microsoft.Maui.Media.MediaPicker).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidMediaPicker() });
            typeof(Microsoft.Maui.ApplicationModel.AppInfo).GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidAppInfo() });
            typeof(Microsoft.Maui.Storage.SecureStorage).GetMethod("SetDefault", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new AndroidSecureStorage() });
            DependencyService.Register<Internals.IFontNamedSizeService, AndroidFontNamedSizes>();
            // The implementations that the app's assemblies name (Android loads them all at its start).
            foreach (var name in activity.GetType().Assembly.GetReferencedAssemblies())
                Assembly.Load(name);
            DependencyService.Register(AppDomain.CurrentDomain.GetAssemblies());
            IsInitialized = true;
        }

        /// <summary>The text sizes (sp) of the Android type scale.</summary>
        class AndroidFontNamedSizes : Internals.IFontNamedSizeService
        {
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
            {
                NamedSize.Micro => 10,
                NamedSize.Small => 12,
                NamedSize.Medium => 16,
                NamedSize.Large => 22,
                NamedSize.Header => 96,
                NamedSize.Title => 24,
                NamedSize.Subtitle => 16,
                NamedSize.Caption => 12,
                _ => 14,
            };
        }

        class AndroidLauncher : Microsoft.Maui.ApplicationModel.ILauncher
        {
            /// <summary>
            /// This is always true, where Android's launcher checks whether any installed activity
            /// resolves the view intent.
            /// </summary>
            public System.Threading.Tasks.Task<bool> CanOpenAsync(Uri uri) => System.Threading.Tasks.Task.FromResult(true);

            public System.Threading.Tasks.Task<bool> OpenAsync(Uri uri)
            {
                Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())).AddFlags(ActivityFlags.NewTask));
                return System.Threading.Tasks.Task.FromResult(true);
            }

            public System.Threading.Tasks.Task<bool> OpenAsync(Microsoft.Maui.ApplicationModel.OpenFileRequest request) =>
                OpenAsync(new Uri("file://" + request.File.FullPath));

            public System.Threading.Tasks.Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
        }

        class AndroidDeviceInfo : IDeviceInfo
        {
            public string Model => Build.Model;
            public string Manufacturer => Build.Manufacturer;
            public string Name => Build.Model;
            public string VersionString => Build.VERSION.Release;
            public Version Version => new Version(Build.VERSION.Release + ".0");
            public DevicePlatform Platform => DevicePlatform.Android;
            /// <summary>
            /// Idiom and device type are fixed here. MAUI on Android tells a tablet, TV or watch
            /// from the device, and an emulator from its build properties.
            /// </summary>
            public DeviceIdiom Idiom => DeviceIdiom.Phone;
            public DeviceType DeviceType => DeviceType.Physical;
        }

        /// <summary>The phone's screen: the display metrics of the app's resources, in portrait.</summary>
        class AndroidDeviceDisplay : IDeviceDisplay
        {
            public bool KeepScreenOn { get; set; }
            public DisplayInfo MainDisplayInfo
            {
                get
                {
                    var metrics = global::Android.App.Application.Context.Resources.DisplayMetrics;
                    // The display is always portrait at rotation 0, whatever the pixel sizes, and
                    // MainDisplayInfoChanged never fires. MAUI on Android reads the display's
                    // rotation and raises the event when it changes.
                    return new DisplayInfo(metrics.WidthPixels, metrics.HeightPixels, metrics.Density, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
                }
            }
            public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
        }

        /// <summary>The app's package (Velrivel.AndroidStandIn.AndroidHost.PackageName), version 1.0.</summary>
        class AndroidAppInfo : Microsoft.Maui.ApplicationModel.IAppInfo
        {
            public string PackageName => Context.PackageName;
            /// <summary>
            /// Name is the package name, not the app's label as on Android. Version 1.0, build 1
            /// and the light theme are fixed, where MAUI reads the package info and the UI mode,
            /// and ShowSettingsUI opens nothing.
            /// </summary>
            public string Name => Context.PackageName;
            public string VersionString => "1.0";
            public Version Version => new Version(1, 0);
            public string BuildString => "1";
            public void ShowSettingsUI() { }
            public Microsoft.Maui.ApplicationModel.AppTheme RequestedTheme => Microsoft.Maui.ApplicationModel.AppTheme.Light;
            public Microsoft.Maui.ApplicationModel.AppPackagingModel PackagingModel => Microsoft.Maui.ApplicationModel.AppPackagingModel.Packaged;
            public Microsoft.Maui.ApplicationModel.LayoutDirection RequestedLayoutDirection => Microsoft.Maui.ApplicationModel.LayoutDirection.LeftToRight;
        }

        /// <summary>The app's secure storage: kept in its shared preferences (nothing is encrypted).</summary>
        class AndroidSecureStorage : Microsoft.Maui.Storage.ISecureStorage
        {
            static ISharedPreferences Store => Context.GetSharedPreferences(Context.PackageName + ".securestorage", FileCreationMode.Private);
            public System.Threading.Tasks.Task<string> GetAsync(string key) => System.Threading.Tasks.Task.FromResult(Store.GetString(key, null));
            public System.Threading.Tasks.Task SetAsync(string key, string value) => System.Threading.Tasks.Task.FromResult(Store.Edit().PutString(key, value).Commit());
            public bool Remove(string key) => Store.Edit().Remove(key).Commit();
            public void RemoveAll() => Store.Edit().Clear().Commit();
        }

        /// <summary>The phone's network: Velrivel.AndroidStandIn.AndroidHost.NetworkType, on the internet when there is one.</summary>
        class AndroidConnectivity : Microsoft.Maui.Networking.IConnectivity
        {
            /// <summary>
            /// Any network other than Wi-Fi is reported as cellular, though MAUI also knows
            /// Ethernet and Bluetooth. ConnectivityChanged never fires when NetworkType changes.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Microsoft.Maui.Networking.ConnectionProfile> ConnectionProfiles =>
                Velrivel.AndroidStandIn.AndroidHost.NetworkType == null ? new Microsoft.Maui.Networking.ConnectionProfile[0]
                : new[] { Velrivel.AndroidStandIn.AndroidHost.NetworkType == global::Android.Net.ConnectivityType.Wifi ? Microsoft.Maui.Networking.ConnectionProfile.WiFi : Microsoft.Maui.Networking.ConnectionProfile.Cellular };
            public Microsoft.Maui.Networking.NetworkAccess NetworkAccess => Velrivel.AndroidStandIn.AndroidHost.NetworkType == null ? Microsoft.Maui.Networking.NetworkAccess.None : Microsoft.Maui.Networking.NetworkAccess.Internet;
            public event EventHandler<Microsoft.Maui.Networking.ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
        }
    }

    /// <summary>Exports a renderer: handler is the element type, target the renderer type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target) { Handler = handler; Target = target; }
        public Type Handler { get; }
        public Type Target { get; }
    }
}

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    /// <summary>The same attribute, where the renderer files' usings reach it.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Compatibility.ExportRendererAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Microsoft.Maui.Graphics.Color self) =>
            self == null ? global::Android.Graphics.Color.Transparent : ToAndroid(self, global::Android.Graphics.Color.Transparent);

        public static global::Android.Graphics.Color ToAndroid(this Microsoft.Maui.Graphics.Color self, global::Android.Graphics.Color defaultColor)
        {
            if (self == null)
                return defaultColor;
            self.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return new global::Android.Graphics.Color(r, g, b, a);
        }

        public static Microsoft.Maui.Graphics.Color ToColor(this global::Android.Graphics.Color color) =>
            Microsoft.Maui.Graphics.Color.FromRgba(color.R, color.G, color.B, color.A);
    }
}
