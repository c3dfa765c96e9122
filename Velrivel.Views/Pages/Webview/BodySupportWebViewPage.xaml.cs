namespace Velrivel.Views.Pages.Webview {
    using System;
    using Velrivel.Views.Base;
    using Velrivel.Views.Models.Content.WebView;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Handlers;
    using MobileCMS_DTO.Objects;

    public partial class BodySupportWebViewPage : BaseContentPage {
        public BodySupportWebViewPage(AppSection section, WebViewModel model) : base(section, model) {
            this.InitializeComponent();

            // Override
            model.NavbarInitMaxSize = false;

            // Assign model
            this.BindingContext = model;
            model.Navigation = this.Navigation;

            // Commands
            model.NavigateForwardCommand = new Command(() => {
                if (this.webView.CanGoForward) {
                    this.webView.GoForward();
                }
            });

            model.NavigateBackCommand = new Command(() => {
                if (this.webView.CanGoBack) {
                    this.webView.GoBack();
                }
            });

            if (model.Url.Contains(".pdf", StringComparison.CurrentCulture) && !model.Url.Contains("docreader")) {
#if ANDROID
                WebViewHandler.Mapper.AppendToMapping("pdfViewer", (handler, View) => {
                    if (!ReferenceEquals(View, this.webView)) {
                        return;
                    }

                    handler.PlatformView.Settings.AllowFileAccess = true;
                    handler.PlatformView.Settings.AllowFileAccessFromFileURLs = true;
                    handler.PlatformView.Settings.AllowUniversalAccessFromFileURLs = true;
                });
#endif

                var url = "file:///android_asset/pdfjs/web/viewer.html?file=" + System.Net.WebUtility.UrlEncode(model.Url);
                this.webView.Source = url;
            }
            else if (!model.FromUrl && model.HtmlSource != null) {
                this.webView.Source = model.HtmlSource;
            }
            else {
                this.webView.Source = model.Url;
            }
        }

        protected override bool OnBackButtonPressed() {
            if (this.webView.CanGoBack) {
                this.webView.GoBack();
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
