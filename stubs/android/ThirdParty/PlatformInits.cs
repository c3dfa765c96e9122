// Stand-ins for the Android-side init calls of the Forms plugins that MainActivity makes. On a phone
// they hook each plugin's renderers into the platform; here the shared-code stand-ins need no
// hook, so each only records that it ran.
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin
{
    public static class FormsMaps
    {
        public static bool IsInitialized { get; private set; }
        public static void Init(Context activity, Bundle bundle) { IsInitialized = true; }
    }
}

namespace FFImageLoading.Forms.Droid
{
    public class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }
        public static bool FastRenderer { get; private set; }
        public static void Init(bool? enableFastRenderer) { FastRenderer = enableFastRenderer ?? false; IsInitialized = true; }
    }
}

namespace CarouselView.FormsPlugin.Android
{
    public class CarouselViewRenderer
    {
        public static bool IsInitialized { get; private set; }
        public static void Init() { IsInitialized = true; }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        public static bool IsInitialized { get; private set; }
        public static void Init() { IsInitialized = true; }
    }
}

namespace ZXing.Net.Mobile.Android
{
    /// <summary>The scanner's permission callback: the last permission result it was handed.</summary>
    public static class PermissionsHandler
    {
        public static int LastRequestCode { get; private set; } = -1;
        public static Permission[] LastGrantResults { get; private set; }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            LastRequestCode = requestCode;
            LastGrantResults = grantResults;
        }
    }
}

namespace PdfSharp.Xamarin.Forms.Droid
{
    public static class Platform
    {
        public static void Init(object renderer) { PdfSharp.Xamarin.Forms.PDFManager.Init(renderer); }
    }
}

namespace PdfSharp.Xamarin.Forms
{
    /// <summary>Holds the platform's image backend; its Instance is non-public, as callers reach it by reflection.</summary>
    public class PDFManager
    {
        static PDFManager Instance { get; set; }

        public object Renderer { get; internal set; }

        internal static void Init(object renderer) { Instance = new PDFManager { Renderer = renderer }; }
    }
}
