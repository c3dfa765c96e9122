/*
 * Subclass of CarouselView that adds nothing and behaves exactly like it.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class CarouselViewEx : Microsoft.Maui.Controls.CarouselView
    {
        public CarouselViewEx()
        {

        }
    }
}
