// Stand-in for the Android-side init of Rg.Plugins.Popup (Popup.Init in MainActivity). The popup
// stack itself is the shared-code popup stand-in's; this only records that the platform was set up.
using Android.Content;
using Android.OS;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        public static void Init(Context context, Bundle bundle) { Context = context; IsInitialized = true; }
        public static void Init(Context context) => Init(context, null);
    }
}
