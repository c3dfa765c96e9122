// Stand-in for the Forms Android WebView renderer: an Android WebView bound to a MAUI WebView. It
// loads the element's source, tells the element that navigation starts and ends, and carries out
// the element's GoBack/GoForward/Reload/Eval requests.
using System;
using System.ComponentModel;
using Android.Content;
using AWebView = Android.Webkit.WebView;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    public class WebViewRenderer : ViewRenderer<WebView, AWebView>
    {
        public WebViewRenderer(Context context) : base(context) { }
        [Obsolete] public WebViewRenderer() { }

        protected override AWebView CreateNativeControl() => new AWebView(Context);

        protected virtual global::Android.Webkit.WebViewClient GetWebViewClient() => new FormsWebViewClient(this);

        protected virtual FormsWebChromeClient GetFormsWebChromeClient() => new FormsWebChromeClient();

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement is IWebViewController old)
            {
                old.GoBackRequested -= OnGoBackRequested;
                old.GoForwardRequested -= OnGoForwardRequested;
                old.ReloadRequested -= OnReloadRequested;
                // The handlers are removed only when the element changes; the Forms renderer also
                // removes them when it is disposed.
                old.EvalRequested -= OnEvalRequested;
            }
            if (e.NewElement is IWebViewController controller)
            {
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.DomStorageEnabled = true;
                Control.SetWebViewClient(GetWebViewClient());
                var chrome = GetFormsWebChromeClient();
                chrome.SetContext(Context);
                Control.SetWebChromeClient(chrome);
                controller.GoBackRequested += OnGoBackRequested;
                controller.GoForwardRequested += OnGoForwardRequested;
                controller.ReloadRequested += OnReloadRequested;
                controller.EvalRequested += OnEvalRequested;
                Load();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == WebView.SourceProperty.PropertyName)
                Load();
        }

        void Load()
        {
            switch (Element?.Source)
            {
                case UrlWebViewSource url:
                    Control.LoadUrl(url.Url);
                    break;
                case HtmlWebViewSource html:
                    Control.LoadDataWithBaseURL(html.BaseUrl ?? "file:///android_asset/", html.Html, "text/html", "UTF-8", null);
                    break;
            }
        }

        internal void UpdateCanGoBackForward()
        {
            if (Element is IWebViewController controller)
            {
                controller.CanGoBack = Control.CanGoBack();
                controller.CanGoForward = Control.CanGoForward();
            }
        }

        /// <summary>
        /// GoBack runs even when CanGoBack is false; the Forms renderer first checks CanGoBack.
        /// </summary>
        void OnGoBackRequested(object sender, EventArgs e) { Control.GoBack(); UpdateCanGoBackForward(); }
        void OnGoForwardRequested(object sender, EventArgs e) { Control.GoForward(); UpdateCanGoBackForward(); }
        void OnReloadRequested(object sender, EventArgs e) => Control.Reload();
        void OnEvalRequested(object sender, Microsoft.Maui.Controls.Internals.EvalRequested e) => Control.EvaluateJavascript(e.Script, null);
    }

    public class FormsWebViewClient : global::Android.Webkit.WebViewClient
    {
        readonly WebViewRenderer renderer;

        public FormsWebViewClient(WebViewRenderer renderer) { this.renderer = renderer ?? throw new ArgumentNullException(nameof(renderer)); }

        public override bool ShouldOverrideUrlLoading(AWebView view, string url)
        {
            if (renderer.Element is not IWebViewController controller)
                return false;
            // The event is always NewPage in this stub; the Forms client reports the kind of
            // request that started the load, such as back, forward or refresh.
            var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            controller.SendNavigating(args);
            return args.Cancel;
        }

        public override void OnPageFinished(AWebView view, string url)
        {
            if (renderer.Element is IWebViewController controller)
            {
                controller.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url, WebNavigationResult.Success));
                renderer.UpdateCanGoBackForward();
            }
            base.OnPageFinished(view, url);
        }
    }

    public class FormsWebChromeClient : global::Android.Webkit.WebChromeClient
    {
        protected Context Context { get; private set; }
        public void SetContext(Context context) => Context = context;
    }
}
