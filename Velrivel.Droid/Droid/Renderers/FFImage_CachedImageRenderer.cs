using FFImageLoading.Forms.Droid;

namespace Velrivel.Droid.Renderers
{
    /// <summary>
    /// The app's renderer of cached images, put in place of the library's default fast renderer
    /// </summary>
    public class FFImage_CachedImageRenderer : CachedImageRenderer
    {
        public static bool OverridesDefault { get; private set; }

        public static void OverrideDefaultFastRenderer()
        {
            OverridesDefault = true;
        }
    }
}
