/*
 * An image that fills the available width, sits at the top, keeps its aspect ratio and always
 * requests a height of 500.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class WideImage : Image
    {
        public WideImage()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand;
            VerticalOptions = LayoutOptions.StartAndExpand;
            Aspect = Aspect.AspectFit;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            HeightRequest = 500;
        }
    }
}
