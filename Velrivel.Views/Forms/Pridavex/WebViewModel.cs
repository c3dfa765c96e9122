/*
 * Plain holder for an HTML web view source; Html stays null until set.
 */
using Microsoft.Maui.Controls;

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
