/*
 * Holds the source for a web page, either an address or HTML fetched from Url, together with the
 * back and forward icons and their enabled state for bound navigation buttons.
 */
using Velrivel.Models;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content.WebView
{
    public class WebViewModel : WebViewBaseModel
    {
        public ImageSource NavigateBackIcon { get; set; }
        public ImageSource NavigateForwardIcon { get; set; }

        /// <summary>
        /// Both source objects are created here, and GetSource later fills only the one that
        /// matches FromUrl.
        /// </summary>
        public WebViewModel(string url, bool fromUrl = true)
        {
            Url = url;
            FromUrl = fromUrl;

            UrlSource = new UrlWebViewSource();
            HtmlSource = new HtmlWebViewSource();

            // Both arrow icons are tinted with Color6 so they match the theme.
            NavigateBackIcon = Data.Loader.ImageLoader.GetSvgImage("feather", "Arrow-Left", Color6);
            NavigateForwardIcon = Data.Loader.ImageLoader.GetSvgImage("feather", "Arrow-Right", Color6);
        }

        //Choose the source type depending on parameters
        public void GetSource()
        {
            // When FromUrl is true, Url is the address itself. When it is false, Url is passed to
            // HtmlLoader and the HTML it returns is shown instead.
            if (FromUrl)
            {
                UrlSource.Url = Url;
            }
            else
            {
                HtmlSource.Html = Data.Loader.HtmlLoader.GetHtmlString(Url);
            }
        }

        #region NavigationCommands
        private bool backEnabled;
        public bool BackEnabled
        {
            get { return backEnabled; }
            // Raising the change event here lets a bound button enable or disable itself as soon
            // as navigation state is set from outside.
            set
            {
                backEnabled = value;
                OnPropertyChanged("BackEnabled");
            }
        }

        private bool forwardEnabled;
        public bool ForwardEnabled
        {
            get { return forwardEnabled; }
            set
            {
                forwardEnabled = value;
                OnPropertyChanged("ForwardEnabled");
            }
        }
        #endregion
    }
}
