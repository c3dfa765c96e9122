using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class CarouselViewEx : CarouselView
    {
        public CarouselViewEx()
        {

        }
    }
}
