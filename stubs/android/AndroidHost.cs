// Stand-in device settings: where the Android stand-in finds the app's assets, where it keeps the
// app's private data (shared preferences, files), and where toasts and log lines go.
using System;
using System.IO;

namespace Velrivel.AndroidStandIn
{
    public static class AndroidHost
    {
        static string assetsDirectory;
        static string dataDirectory;
        static string resourcesDirectory;

        /// <summary>The Android project's Assets/ folder. Default: env VELRIVEL_ASSETS_DIR, else "Assets" next to the running assembly.</summary>
        public static string AssetsDirectory
        {
            get => assetsDirectory ??= Environment.GetEnvironmentVariable("VELRIVEL_ASSETS_DIR") is { Length: > 0 } dir
                ? dir : Path.Combine(AppContext.BaseDirectory, "Assets");
            set => assetsDirectory = value;
        }

        /// <summary>The app's private data folder (shared_prefs/, files/, cache/). Default: env VELRIVEL_DATA_DIR, else a folder in the user's local data.</summary>
        public static string DataDirectory
        {
            get => dataDirectory ??= Environment.GetEnvironmentVariable("VELRIVEL_DATA_DIR") is { Length: > 0 } dir
                ? dir : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "velrivel-android");
            set => dataDirectory = value;
        }

        /// <summary>The Android project's Resources/ folder (values/strings.xml, drawable*/). Default: env VELRIVEL_RESOURCES_DIR, else "Resources" next to the running assembly.</summary>
        public static string ResourcesDirectory
        {
            get => resourcesDirectory ??= Environment.GetEnvironmentVariable("VELRIVEL_RESOURCES_DIR") is { Length: > 0 } dir
                ? dir : Path.Combine(AppContext.BaseDirectory, "Resources");
            set => resourcesDirectory = value;
        }

        public static string PackageName { get; set; } = "com.velrivel.app";

        /// <summary>Where toasts print. Default: standard output.</summary>
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Where Android.Util.Log lines go (logcat). Default: nowhere.</summary>
        public static TextWriter LogWriter { get; set; }

        /// <summary>The network the device is on; null means offline.</summary>
        public static Android.Net.ConnectivityType? NetworkType { get; set; } = Android.Net.ConnectivityType.Wifi;

        /// <summary>Raised for every toast shown, with its text.</summary>
        public static event Action<string> ToastShown;

        /// <summary>Raised for what the device does that has no screen: tones, speech, notifications, shortcuts.</summary>
        public static event Action<string> DeviceEvent;

        /// <summary>Packages installed besides this app (for launch intents and package lookups).</summary>
        public static System.Collections.Generic.ISet<string> InstalledPackages { get; } = new System.Collections.Generic.HashSet<string>();

        /// <summary>Whether the user allows this app's notifications.</summary>
        public static bool NotificationsEnabled { get; set; } = true;

        /// <summary>Whether the device has a screen lock (PIN, pattern) to confirm credentials with.</summary>
        public static bool KeyguardSecure { get; set; }

        /// <summary>The fingerprint reader: null = none enrolled, true = the finger matches, false = it does not.</summary>
        public static bool? Fingerprint { get; set; }

        internal static void Device(string what)
        {
            LogWriter?.WriteLine("I/device: " + what);
            DeviceEvent?.Invoke(what);
        }

        internal static void ShowToast(string text)
        {
            Out?.WriteLine("[toast] " + text);
            ToastShown?.Invoke(text);
        }

        internal static string PrivateDirectory(string name)
        {
            var dir = Path.Combine(DataDirectory, name);
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
