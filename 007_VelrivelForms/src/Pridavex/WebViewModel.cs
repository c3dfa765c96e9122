using Xamarin.Forms;

namespace Velrivel.Forms.Pridavex 
{
    public class WebViewModel 
    {
        public HtmlWebViewSource Html { get; set; }

        public WebViewModel () 
        {
        }
    }
}
