/*
 * The app's cached image: an FFImageLoading CachedImage.
 */
using FFImageLoading.Maui;

namespace Velrivel.Views.Controls
{
    public class ExImage : CachedImage
    {
        public ExImage()
        {

        }
    }
}
