/*
 * The app's cached SVG image: an FFImageLoading SvgCachedImage.
 */
using FFImageLoading.Svg.Forms;

namespace Velrivel.Views.Controls
{
    public class ExSvgImage : SvgCachedImage
    {
        public ExSvgImage()
        {

        }
    }
}
