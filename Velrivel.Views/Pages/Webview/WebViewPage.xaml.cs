/*
 * Shows a web address or HTML text from a WebViewBaseModel in a web view. Only a WebViewModel gets
 * forward and back commands wired to this page's web view, and its GetSource runs before the
 * source is chosen. The HTML is loaded when the model isn't from a URL and its HTML is non-empty;
 * otherwise the URL is loaded.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.Content.WebView;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows a web address or a html text of the model, with back and forward buttons
    /// </summary>
    public partial class WebViewPage : BaseContentPage
    {
        WebViewBaseModel _model;

        public WebViewPage(AppSection section, WebViewBaseModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            BindingContext = _model;

            if (_model is WebViewModel webViewModel)
            {
                webViewModel.NavigateForwardCommand = new Command(() =>
                {
                    if (webView.CanGoForward)
                        webView.GoForward();
                });
                webViewModel.NavigateBackCommand = new Command(() =>
                {
                    if (webView.CanGoBack)
                        webView.GoBack();
                });
                webViewModel.GetSource();
            }

            // A model with FromUrl false but empty Html falls back to its Url.
            if (!_model.FromUrl && _model.HtmlSource != null && !string.IsNullOrEmpty(_model.HtmlSource.Html))
                webView.Source = _model.HtmlSource;
            else
                webView.Source = _model.Url;
        }

        protected override bool OnBackButtonPressed()
        {
            if (webView.CanGoBack)
            {
                webView.GoBack();
                // Back steps through the web history first and leaves the page only when there is
                // none.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
