// Stand-in for Android.OS.Build and Environment: a plain headless device on API 33, and its
// public storage folders under the stand-in's data folder.
using System.IO;
using Velrivel.AndroidStandIn;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1, Base11 = 2, Cupcake = 3, Donut = 4, Eclair = 5, Eclair01 = 6, EclairMr1 = 7, Froyo = 8,
        Gingerbread = 9, GingerbreadMr1 = 10, Honeycomb = 11, HoneycombMr1 = 12, HoneycombMr2 = 13,
        IceCreamSandwich = 14, IceCreamSandwichMr1 = 15, JellyBean = 16, JellyBeanMr1 = 17, JellyBeanMr2 = 18,
        Kitkat = 19, KitkatWatch = 20, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26,
        OMr1 = 27, P = 28, Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33, UpsideDownCake = 34
    }

    public static class Build
    {
        public static string Manufacturer { get; set; } = "unknown";
        public static string Brand { get; set; } = "generic";
        public static string Model { get; set; } = "Headless Android";
        public static string Product { get; set; } = "sdk_headless";
        public static string Device { get; set; } = "headless";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
            public static string Release { get; set; } = "13";
            public static int Sdk => (int)SdkInt;
        }
    }

    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";
        public const string DirectoryDownloads = "Download";
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDcim = "DCIM";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(AndroidHost.PrivateDirectory("sdcard"));

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var dir = Path.Combine(ExternalStorageDirectory.AbsolutePath, type);
            // The folder is created here on every call, unlike Android, where it may not exist yet
            // and the caller must create it.
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }
}
