/*
 * Creates one VelrivelImageLoader on the first request and returns that same instance to every
 * later caller. The argument is not used.
 */
using Android.App;
using com.refractored.monodroidtoolkit.imageloader;

namespace Velrivel.Core.Droid
{
    public static class ImageLoaderCache
    {
        static VelrivelImageLoader imgldr;

        public static VelrivelImageLoader GetImageLoader(object imageRenderer)
        {
            if (imgldr == null)
                imgldr = new VelrivelImageLoader(Application.Context, NumericResources.GetInt32(1653), NumericResources.GetInt32(1608));

            return imgldr;
        }
    }
}
