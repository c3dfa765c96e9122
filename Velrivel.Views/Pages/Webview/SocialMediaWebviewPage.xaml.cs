/*
 * Shows a social media page in a web view bound to a SocialMediaModel. The page fills the model's
 * forward and back commands with closures over its own web view, so buttons bound to them move
 * through the view's history. The hardware back button steps back in the web view before it leaves
 * the page.
 */
using Velrivel.Views.Base;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views
{
    /// <summary>
    /// Shows the Twitter or Facebook page of the customer, chosen with the buttons at the top
    /// </summary>
    public partial class SocialMediaWebviewPage : BaseContentPage
    {
        SocialMediaModel _model;

        public SocialMediaWebviewPage(AppSection section, SocialMediaModel model) : base(section, model)
        {
            InitializeComponent();

            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            BindingContext = _model;

            _model.NavigateForwardCommand = new Command(() =>
            {
                if (webView.CanGoForward)
                    webView.GoForward();
            });
            _model.NavigateBackCommand = new Command(() =>
            {
                if (webView.CanGoBack)
                    webView.GoBack();
            });
        }

        protected override bool OnBackButtonPressed()
        {
            if (webView.CanGoBack)
            {
                webView.GoBack();
                // Returning true keeps the page open. With no history left, the base handling
                // takes over.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
