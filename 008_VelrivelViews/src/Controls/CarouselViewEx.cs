using Xamarin.Forms;

namespace Velrivel.Views.Controls
{
    public class CarouselViewEx : CarouselView
    {
        public CarouselViewEx()
        {

        }
    }
}
