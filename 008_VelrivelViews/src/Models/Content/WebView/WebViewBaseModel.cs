using Velrivel.Models;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content.WebView
{
    public class WebViewBaseModel : BaseModel
    {
        public WebViewBaseModel()
        {
        }

        public string Url { get; set; }
        public bool FromUrl { get; set; }

        public HtmlWebViewSource HtmlSource { get; set; }
        public UrlWebViewSource UrlSource { get; set; }
    }
}
