// Stand-in for Android.Content.PM enums used by activities and permission checks.
using System;

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    /// <summary>
    /// Only part of Android's configuration-change flags is declared here; Android also has members
    /// such as Mcc, Mnc and FontScale that this stub lacks.
    /// </summary>
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        KeyboardHidden = 0x20,
        Keyboard = 0x10,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000,
        Locale = 0x4
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
        SensorLandscape = 6,
        SensorPortrait = 7,
        FullSensor = 10,
        Locked = 14
    }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string InstallShortcut = "com.android.launcher.permission.INSTALL_SHORTCUT";
        }
    }

    /// <summary>The framework's own resource ids.</summary>
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 0x01020002;
        }
    }
}
