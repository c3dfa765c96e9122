/*
 * Shows HTML content inline in a page for DetailPageWebView. The native WebView is transparent,
 * uses enlarged text and grows its element's HeightRequest to fit the content instead of
 * scrolling. Height is raised from the Picture event and from UpdateHeight, which reads
 * document.body.clientHeight through script. Move touch events are swallowed so the WebView itself
 * does not scroll. ExtendedWebViewClient sends links out of the view and lets other URLs load in
 * place. Full-screen content uses a landscape overlay window.
 */
#define FORMSWEBVIEWENABLED

using System;
using System.Net;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Velrivel.App.Droid;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Controls;
using Velrivel.Droid.Implementations.CustomActivities;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using WebView = Microsoft.Maui.Controls.WebView;
using Context = Android.Content.Context;
using WebViewRenderer = Microsoft.Maui.Controls.Compatibility.Platform.Android.WebViewRenderer;
using IBrowser = Velrivel.Views.Interfaces.IBrowser;

[assembly: ExportRenderer(typeof(Velrivel.Views.Controls.DetailPageWebView), typeof(WebViewDetailPageRenderer))]
namespace Velrivel.App.Droid
{
    public class WebViewDetailPageRenderer : WebViewRenderer
    {
        Velrivel.Views.Controls.DetailPageWebView _xwebView;
        public WebViewDetailPageRenderer(Context context) : base(context)
        {
            sContext = context;
        }

        /// <summary>
        /// The renderer's context, kept so ExtendedWebViewClient can start dial and mail
        /// activities.
        /// </summary>
        Context sContext;
        /// <summary>
        /// First holds Control. The Picture handler replaces it with the view that raised the
        /// event.
        /// </summary>
        Android.Webkit.WebView _webView;
        private CustomChromeClient _chromeClient;
        protected override FormsWebChromeClient GetFormsWebChromeClient()
        {
            return _chromeClient = new CustomChromeClient();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            _webView = Control;
            if (e.NewElement != null)
            {
                var customWebView = e.NewElement as DetailPageWebView;
                // _chromeClient is assigned by GetFormsWebChromeClient during
                // base.OnElementChanged, so CustomInit and SetWebChromeClient must follow that
                // call.
                _chromeClient.CustomInit(this, Control, customWebView);

                _webView.SetWebChromeClient(_chromeClient);

                _xwebView = customWebView;
                _webView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // Replacing the web view client with ExtendedWebViewClient makes its link routing
                // apply to this view.
                _webView.SetWebViewClient(new ExtendedWebViewClient(this));
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.SetSupportMultipleWindows(false);
                // TextZoom 250 scales page text to 250 percent, on top of the default font size
                // set below.
                Control.Settings.TextZoom = 250;
                Control.Settings.LoadWithOverviewMode = true;
                Control.Settings.UseWideViewPort = true;

                // The default font size is the medium Label size scaled by the
                // WebviewFontPercentage setting, using integer math. For a size of 14 and a
                // setting of 80, (14 × 80) / 100 = 1120 / 100 = 11.
                int labelSize = Convert.ToInt32(Device.GetNamedSize(NamedSize.Medium, typeof(Label)));

                _webView.Settings.DefaultFontSize = (labelSize * Velrivel.AppLogic.Base.App.Logic.GetIntValue("WebviewFontPercentage")) / 100;


                Control.ContextMenuCreated += Control_ContextMenuCreated;
                var wc = new WebClient();
                Control.Settings.AllowFileAccess = true;
                Control.Settings.AllowContentAccess = true;
                // File and content URLs may load, but pages from file URLs may not read other
                // files or other origins.
                Control.Settings.AllowUniversalAccessFromFileURLs = false;
                Control.Settings.AllowFileAccessFromFileURLs = false;
                // Each new picture of the page runs the script height check. It also raises
                // HeightRequest to ContentHeight when the native measure is larger. This direct
                // assignment only ever raises the height.
                Control.Picture += (s, ev) =>
                {
                    ExtendedWebChromeClient.UpdateHeight((Android.Webkit.WebView)s, _xwebView);
                    _webView = s as Android.Webkit.WebView;
                    if (_webView.ContentHeight > _xwebView.HeightRequest)
                    {
                        _xwebView.HeightRequest = _webView.ContentHeight;
                    }
                };
                // Called with false, so scroll bars are hidden and move events are swallowed for
                // the life of the control.
                InvalidateScrollState(false);
            }
        }

        private void Control_ContextMenuCreated(object sender, Android.Views.View.CreateContextMenuEventArgs e)
        {
            // The Download item is added only for an ExWebView with EnableImageDownload whose
            // long-pressed target is an image or image link.
            var view = Element as ExWebView;
            if (view == null || !view.EnableImageDownload)
                return;

            var _result = Control.GetHitTestResult();
            var result = _result.Type;
            if (result == Android.Webkit.HitTestResult.ImageType ||
                result == Android.Webkit.HitTestResult.SrcImageAnchorType)
            {
                e.Menu.SetHeaderTitle(new Java.Lang.String("Download"));
                e.Menu.Add(0, 10, 0, new Java.Lang.String("Download"))
                    .SetOnMenuItemClickListener((IMenuItemOnMenuItemClickListener)this);
            }
        }

        private void InvalidateScrollState(bool scrollEnabled)
        {
            Control.VerticalScrollBarEnabled = scrollEnabled;
            Control.HorizontalScrollBarEnabled = scrollEnabled;
            // Each call adds another Touch handler, and each handler keeps the scrollEnabled value
            // it was added with. Marking Move as handled stops the WebView scrolling, while taps
            // and other actions still reach it.
            Control.Touch += (sender, touch) =>
            {
                if (!scrollEnabled)
                {
                    touch.Handled = touch.Event.Action == MotionEventActions.Move;
                    return;
                }
                touch.Handled = false;
            };
        }

        private class ExtendedWebChromeClient : WebChromeClient
        {
            readonly DetailPageWebView _xwebView;

            public ExtendedWebChromeClient(DetailPageWebView xwebView)
            {
                _xwebView = xwebView;
            }

            public override void OnProgressChanged(Android.Webkit.WebView view, int newProgress)
            {
                // Each progress step re-runs the height check on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    UpdateHeight(view, _xwebView);
                });
                base.OnProgressChanged(view, newProgress);
            }

            /// <summary>
            /// async void, so callers do not wait for it. It runs only while the native content
            /// height exceeds HeightRequest. It then asks the page for document.body.clientHeight.
            /// If that parses and differs from Height, HeightRequest becomes it plus 20; e.g.
            /// ContentHeight 900, HeightRequest 600 and "850" give 870.
            /// </summary>
            public static async void UpdateHeight(Android.Webkit.WebView view, DetailPageWebView xwebView)
            {
                if (view.ContentHeight > xwebView.HeightRequest)
                {
                    try
                    {
                        int height = 0;
                        var clientHeightText = await xwebView.EvaluateJavaScriptAsync("document.body.clientHeight");
                        // Results such as "null" or a decimal like "850.5" fail TryParse and leave
                        // the height unchanged.
                        if (int.TryParse(clientHeightText, out height))
                        {
                            if (xwebView.Height != height)
                            {
                                // Exceptions from the script call are swallowed, and the height is
                                // left as it was.
                                xwebView.HeightRequest = height + 20;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private class ExtendedWebViewClient : WebViewClient
        {
            readonly WebViewDetailPageRenderer renderer;

            public ExtendedWebViewClient(WebViewDetailPageRenderer renderer)
            {
                this.renderer = renderer;
            }

            /// <summary>
            /// Checked in order. OpenInExternalBrowser sends every URL out. Otherwise tel: opens
            /// the dialer, mailto: opens a send-to app, whatsapp: goes to the browser service, and
            /// a URL ending in .pdf opens in an online viewer with the URL appended unencoded. True
            /// stops the WebView loading the URL; false loads it in place.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
            {
                if (renderer._xwebView.OpenInExternalBrowser)
                {
                    DependencyService.Get<IBrowser>().OpenUrl(url);
                    return true;
                }
                else if (url.StartsWith("tel:"))
                {
                    Intent intent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse(url));
                    try
                    {
                        renderer.sContext.StartActivity(intent);
                    }
                    catch (ActivityNotFoundException)
                    {
                    }
                    return true;
                }
                else if (url.StartsWith("mailto:"))
                {
                    Intent intent = new Intent(Intent.ActionSendto, Android.Net.Uri.Parse(url));
                    try
                    {
                        renderer.sContext.StartActivity(intent);
                    }
                    catch (ActivityNotFoundException)
                    {
                    }
                    return true;
                }
                else if (url.StartsWith("whatsapp:"))
                {
                    DependencyService.Get<IBrowser>().OpenUrl(url);
                    return true;
                }
                else if (url.EndsWith(".pdf"))
                {
                    DependencyService.Get<IBrowser>().OpenUrl("https://docs.google.com/viewerng/viewer?url=" + url);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Shows full-screen web content as a landscape overlay window over the activity and
        /// restores the portrait window when it ends.
        /// </summary>
        private class CustomChromeClient : FormsWebChromeClient
        {
            private ViewGroup content;
            private ViewGroup parent;
            private Android.Views.View customView;
            private DetailPageWebView webView;

            public void CustomInit(ViewGroup parent, ViewGroup content, DetailPageWebView exWebView)
            {
                this.parent = parent;
                this.content = content;
                webView = exWebView;
            }

            readonly FrameLayout.LayoutParams matchParentLayout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            public override void OnShowCustomView(Android.Views.View view, WebChromeClient.ICustomViewCallback callback)
            {
                customView = view;
                var attr = ContainerActivity.Instance.Window.Attributes;
                ContainerActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.Fullscreen); // Hide status and action bar
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.LayoutInScreen); // Drawing the complete screen in our app
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.LayoutInsetDecor);
                ContainerActivity.Instance.WindowManager.AddView(customView, attr);   
            }

            public override void OnHideCustomView()
            {
                ContainerActivity.Instance.WindowManager.RemoveView(customView);
                ContainerActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                ContainerActivity.Instance.Window.ClearFlags(WindowManagerFlags.Fullscreen | WindowManagerFlags.LayoutInScreen | WindowManagerFlags.LayoutInsetDecor);
                customView = null;
            }
        }

        private class CustomWebViewClient : FormsWebViewClient
        {
            private readonly ExWebView customWebView;

            public Action Navigating;

            public CustomWebViewClient(WebViewRenderer renderer, ExWebView customWebView) : base(renderer)
            {
                this.customWebView = customWebView;
            }
        }
    }
}
