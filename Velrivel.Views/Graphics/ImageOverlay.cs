/*
 * Declares an empty ImageOverlay class with only a parameterless constructor.
 */
namespace Velrivel.Views.Graphics
{
    public class ImageOverlay
    {
        public ImageOverlay()
        {
        }
    }
}
