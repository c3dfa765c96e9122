/*
 * Configures the native WebView for ExWebView and wires back and forward commands to the element.
 * A FileUri is shown through an online viewer or a local PDF viewer. Downloads come from the
 * page's own download events or from a long-press Download menu on images. Both paths end in
 * DownloadFile, which asks for storage permission, enqueues a DownloadManager request, polls it
 * every 100 ms and opens the finished file through a FileProvider URI. The nested chrome client
 * shows full-screen content as a landscape overlay. The nested web view client updates CanGoBack,
 * reroutes non-web links, and fills and stores login fields on Login.aspx pages.
 */
#define FORMSWEBVIEWENABLED

using System;
using System.ComponentModel;
using System.Net;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Velrivel.App.Droid.Renderers;
using Velrivel.Droid.Helpers;
using Velrivel.Views.Controls;
using PdfJs;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Newtonsoft.Json;
using Application = Microsoft.Maui.Controls.Application;
using WebView = Microsoft.Maui.Controls.WebView;
using Context = Android.Content.Context;
using Velrivel.Droid.Implementations.CustomActivities;
using Java.IO;
using AndroidX.Core.Content;
using Android.App;
using static Android.App.DownloadManager;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;
using WebViewRenderer = Microsoft.Maui.Controls.Compatibility.Platform.Android.WebViewRenderer;

[assembly: ExportRenderer(typeof(ExWebView), typeof(ExWebViewRenderer))]
namespace Velrivel.App.Droid.Renderers
{
    /// <summary>
    /// Implements the menu-item listener itself, so the Download item added in
    /// Control_ContextMenuCreated calls back into OnMenuItemClick on this renderer.
    /// </summary>
    public class ExWebViewRenderer : WebViewRenderer, IMenuItemOnMenuItemClickListener
    {
        /// <summary>
        /// Set in OnElementChanged. OnElementPropertyChanged reads FileUri from it.
        /// </summary>
        private ExWebView _webView;

        public ExWebViewRenderer(Context context) : base(context)
        {
            // Every new renderer locks the container activity to sensor portrait. The chrome
            // client later switches to landscape for full-screen content and back to fixed
            // portrait when it ends.
            ContainerActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.SensorPortrait;
        }

        public bool OnMenuItemClick(IMenuItem item)
        {
            // The item is matched by its title text, so this must stay equal to the title given in
            // Control_ContextMenuCreated. The download URL is the WebView's current page URL. Its
            // file name is guessed from that URL alone, with no content disposition or MIME type.
            if (item.TitleFormatted.ToString() == "Download")
            {
                var filename = URLUtil.GuessFileName(Control.Url, null, null);
                DownloadFile(Control.Url, filename, Control.Settings.UserAgentString);
                return true;
            }
            // Returning false leaves any other menu item to default handling.
            return false;
        }

        protected override FormsWebChromeClient GetFormsWebChromeClient()
        {
            // The base renderer calls this while creating the control inside
            // base.OnElementChanged. Keeping the instance lets OnElementChanged call CustomInit on
            // it afterwards.
            return _chromeClient = new CustomChromeClient();
        }

        private CustomChromeClient _chromeClient;

        protected override Android.Webkit.WebViewClient GetWebViewClient()
        {
            // Navigating recomputes CanGoBack from the native back/forward list. Index 0 means
            // there is no earlier page, so any index above 0 enables going back.
            return new CustomWebViewClient(this, Element as ExWebView)
            {
                Navigating = () => ((IWebViewController) Element).CanGoBack = Control.CopyBackForwardList().CurrentIndex > 0
            };

        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                var customWebView = Element as ExWebView;
                // _chromeClient was assigned during base.OnElementChanged above, so this call must
                // come after it.
                _chromeClient.CustomInit(this, Control, customWebView);

                // Pinch zoom stays on while the on-screen zoom buttons are hidden. Wide viewport
                // plus overview mode fits wide pages to the screen width.
                Control.Settings.BuiltInZoomControls = true;
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.SetSupportMultipleWindows(true);
                Control.Settings.DisplayZoomControls = false;
                Control.Settings.SetSupportZoom(true);
                Control.Settings.LoadWithOverviewMode = true;
                Control.Settings.UseWideViewPort = true;

                Control.ContextMenuCreated += Control_ContextMenuCreated;

                // Exposes native back and forward navigation to shared code as commands on the
                // element.
                customWebView.GoBackNav = new Command(() => Control.GoBack());
                customWebView.GoForwardNav = new Command(() => Control.GoForward());

                _webView = customWebView;
                Control.Download += Control_Download;

                // A non-empty FileUri switches the view into document mode: file, content and
                // cross-origin file access are opened up, then AndroidOpenPdfWith picks the
                // viewer. Value 0, or any value other than 1, loads the online viewer with FileUri
                // URL-encoded as its url parameter. Value 1 fetches the file to a temp path and
                // passes FileUri to OpenPdfWebView.
                if (!string.IsNullOrEmpty(_webView.FileUri))
                {
                    Control.Settings.JavaScriptEnabled = true;
                    Control.Settings.SetSupportMultipleWindows(true);
                    Control.Settings.AllowFileAccess = true;
                    Control.Settings.AllowContentAccess = true;
                    Control.Settings.AllowUniversalAccessFromFileURLs = true;
                    Control.Settings.AllowFileAccessFromFileURLs = true;
                    switch (_webView.AndroidOpenPdfWith)
                    {
                        case 0:
                            Control.LoadUrl(
                                $"https://drive.google.com/viewerng/viewer?url={WebUtility.UrlEncode(_webView.FileUri)}");
                            break;
                        case 1:
                            {
                                // WebClient.DownloadFile blocks the calling thread until the file
                                // is written. It throws if the download fails.
                                var path = System.IO.Path.GetTempFileName();
                                var wc = new WebClient();
                                wc.DownloadFile(_webView.FileUri, path);
                                OpenPdfWebView.OpenPdf(Control, _webView.FileUri);
                                break;
                            }
                        default:
                            Control.LoadUrl(
                                $"https://drive.google.com/viewerng/viewer?url={WebUtility.UrlEncode(_webView.FileUri)}");
                            break;
                    }

                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // A later change of FileUri always reloads the online viewer, whatever
            // AndroidOpenPdfWith says. A null FileUri leaves the current page in place.
            if (e.PropertyName == nameof(_webView.FileUri))
            {
                if (_webView.FileUri != null)
                {

                    Control.LoadUrl(
                         $"https://drive.google.com/viewerng/viewer?url={WebUtility.UrlEncode(_webView.FileUri)}");
                }
            }
        }

        private void Control_ContextMenuCreated(object sender, Android.Views.View.CreateContextMenuEventArgs e)
        {
            var view = Element as ExWebView;
            // The menu is added only for an ExWebView with EnableImageDownload. The hit test must
            // also report an image, or an image inside a link.
            if (view == null || !view.EnableImageDownload)
                return;

            var _result = Control.GetHitTestResult();
            var result = _result.Type;
            if (result == HitTestResult.ImageType ||
                result == HitTestResult.SrcImageAnchorType)
            {
                e.Menu.SetHeaderTitle(new Java.Lang.String("Download"));
                // The item uses group 0, id 10 and order 0. Its title text is what OnMenuItemClick
                // compares against.
                e.Menu.Add(0, 10, 0, new Java.Lang.String("Download"))
                    .SetOnMenuItemClickListener(this);
            }
        }

        private void Control_Download(object sender, DownloadEventArgs e)
        {
            var uri = e.Url;
            // DownloadManager accepts only HTTP and HTTPS URIs; the StartsWith check also matches
            // https. Other schemes, such as blob: or data: links, fall back to the element's
            // FileUri when that is an http(s) address and are dropped otherwise.
            if (!uri.StartsWith("http"))
            {
                if (Element is ExWebView exWebView && exWebView.FileUri != null && exWebView.FileUri.StartsWith("http"))
                {
                    uri = exWebView.FileUri;
                }
                else
                {
                    return;
                }
            }
            // The file name is taken from Content-Disposition when present, else from the URL,
            // with the MIME type used to pick an extension.
            var filename = URLUtil.GuessFileName(uri, e.ContentDisposition, e.Mimetype);
            DownloadFile(uri, filename, e.UserAgent, e.Mimetype);
        }

        private void DownloadFile(string url, string filename, string useragent, string mimetype = null)
        {
            // All work runs inside the permission callback. If WriteExternalStorage is denied,
            // nothing is enqueued.
            RequestPermissionsHelper.RequestPermission(Android.Manifest.Permission.WriteExternalStorage, (result) =>
            {
                if (!result) return;
                var request = new DownloadManager.Request(Uri.Parse(url));

                request.AllowScanningByMediaScanner();
                request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
                request.SetVisibleInDownloadsUi(true);

                // The file is saved under the public Downloads directory with the guessed name.
                request.SetDestinationInExternalPublicDir(Environment.DirectoryDownloads, filename);

                request.AddRequestHeader("User-Agent", useragent);

                if (mimetype != null)
                    request.SetMimeType(mimetype);

                // Sending the WebView's cookies for this URL lets the download reuse the page's
                // signed-in session.
                var cookie = CookieManager.Instance.GetCookie(url);
                request.AddRequestHeader("cookie", cookie);

                var dm = (DownloadManager)Context.GetSystemService(Context.DownloadService);
                var downloadId = dm.Enqueue(request);
                Query query = new Query();
                query.SetFilterById(downloadId);


                // Polls the queued download every 100 ms. Pending, paused and running return true
                // and keep the timer going. Successful shows a toast and opens the file; failed
                // shows a toast. An empty cursor or any other status returns false and stops
                // polling.
                Device.StartTimer(TimeSpan.FromMilliseconds(100),
                    () =>
                    {
                        var cursor = dm.InvokeQuery(query);
                        if (cursor.MoveToFirst())
                        {
                            var status =
                                (DownloadStatus)cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus));
                            // ColumnLocalUri holds a file URI string, which DownloadCompleted
                            // parses back into a path.
                            var filePath = cursor.GetString(cursor.GetColumnIndex(DownloadManager.ColumnLocalUri));
                            switch (status)
                            {
                                case DownloadStatus.Successful:
                                    Toast.MakeText(this.Context, "Download completed", ToastLength.Short).Show();
                                    DownloadCompleted(filePath, mimetype);
                                    return false;
                                case DownloadStatus.Failed:
                                    Toast.MakeText(this.Context, "Download failed", ToastLength.Short).Show();
                                    return false;
                                case DownloadStatus.Pending:
                                case DownloadStatus.Paused:
                                case DownloadStatus.Running:
                                    return true;
                            }
                        }

                        return false;
                    });

            });
        }

        private void DownloadCompleted(string fileName, string mimetype)
        {

            var uri = Uri.Parse(fileName);
            var file = new Java.IO.File(uri.Path);
            // The authority is the package name plus .fileprovider; for a package a.b it is
            // a.b.fileprovider. It must match a FileProvider declared in the manifest, or
            // GetUriForFile throws.
            var applicationId =
                $"{Context.PackageName}.fileprovider";
            Uri contentUri = FileProvider.GetUriForFile(Context, applicationId, file);

            var mimeType = mimetype;

            var intent = new Intent(Intent.ActionView);
            // GrantReadUriPermission lets the receiving app read the content URI. Without a MIME
            // type, the system has to infer it from the URI.
            intent.SetFlags(ActivityFlags.GrantReadUriPermission);
            if (mimeType != null)
                intent.SetDataAndType(contentUri, mimeType);
            else
                intent.SetData(contentUri);

            Context.StartActivity(intent);

        }
        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        /// <summary>
        /// Shows full-screen web content, such as video, as a separate window over the activity and
        /// restores the normal window when it ends.
        /// </summary>
        private class CustomChromeClient : FormsWebChromeClient
        {
            private ViewGroup content;
            private ViewGroup parent;
            private Android.Views.View customView;
            private ExWebView webView;

            public void CustomInit(ViewGroup parent, ViewGroup content, ExWebView exWebView)
            {
                this.parent = parent;
                this.content = content;
                webView = exWebView;
            }

            readonly FrameLayout.LayoutParams matchParentLayout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            
            public override void OnShowCustomView(Android.Views.View view, WebChromeClient.ICustomViewCallback callback)
            {
                customView = view;
                // The activity window's current attributes become the layout params of the added
                // view, so it covers the same area. Orientation switches to landscape and
                // full-screen flags are set before the view is added.
                var attr = ContainerActivity.Instance.Window.Attributes;
                ContainerActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Landscape;
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.Fullscreen); // Hide status and action bar
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.LayoutInScreen); // Drawing the complete screen in our app
                ContainerActivity.Instance.Window.AddFlags(WindowManagerFlags.LayoutInsetDecor);
                ContainerActivity.Instance.WindowManager.AddView(customView, attr);   
            }

            public override void OnHideCustomView()
            {
                // Removes the same view added in OnShowCustomView. Orientation returns to fixed
                // Portrait, not the sensor portrait set in the renderer's constructor. The three
                // flags added on show are cleared together.
                ContainerActivity.Instance.WindowManager.RemoveView(customView);
                ContainerActivity.Instance.RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                ContainerActivity.Instance.Window.ClearFlags(WindowManagerFlags.Fullscreen | WindowManagerFlags.LayoutInScreen | WindowManagerFlags.LayoutInsetDecor);
                customView = null;
            }
        }

        // workaround with binding to WebView.CanGoBack
        private class CustomWebViewClient : FormsWebViewClient
        {
            private readonly ExWebView customWebView;

            /// <summary>
            /// Set by GetWebViewClient to refresh CanGoBack. It is invoked just before base
            /// handling when the URL was neither launched externally nor sent to the browser.
            /// </summary>
            public Action Navigating;

            public CustomWebViewClient(WebViewRenderer renderer, ExWebView customWebView) : base(renderer)
            {
                this.customWebView = customWebView;
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
            {
                // view.Url is the page being left. On a Login.aspx page, script reads the current
                // user name and password field values, joins them with || and hands the result to
                // the saving callback, while navigation continues.
                var currentUri = new System.Uri(view.Url);
                if (currentUri.LocalPath.EndsWith("/Login.aspx", StringComparison.InvariantCultureIgnoreCase))
                {
                    view.EvaluateJavascript(@"$(""[name='ctl00$mainContent$Login1$UserName']"").val() + ""||"" + $(""[name='ctl00$mainContent$Login1$Password']"").val()", new SaveEvsaLioPasswordCallback(view.Context, currentUri));
                }
                string url = request.Url?.ToString();
                if (url != null)
                {
                    // Non-web schemes such as tel: or mailto: go to the platform launcher, and
                    // returning true stops the WebView loading them. The launch is not awaited, so
                    // only a synchronous failure, such as an unparsable URI, falls through to the
                    // checks below.
                    if (!url.StartsWith("http") && !url.StartsWith("www"))
                    {
                        try
                        {
                            Microsoft.Maui.ApplicationModel.Launcher.OpenAsync(new System.Uri(url));
                            return true;
                        }
                        catch
                        {
                        }
                    }

                    // In document mode, every web link opens in the external browser instead of
                    // replacing the viewer.
                    if (!string.IsNullOrEmpty(customWebView.FileUri))
                    {
                        global::Velrivel.Views.Interfaces.Interface.Browser.OpenUrl(url);
                        return true;
                    }
                    
                    Navigating?.Invoke();
                }

                return base.ShouldOverrideUrlLoading(view, request);
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                var currentUri = new System.Uri(url);
                if (currentUri.LocalPath.EndsWith("/Login.aspx", StringComparison.InvariantCultureIgnoreCase))
                {
                    var prefs = view.Context.GetSharedPreferences("EvsaLioLogin", FileCreationMode.Private);
                    var username = prefs.GetString(currentUri.Authority + ".username", "");
                    var password = prefs.GetString(currentUri.Authority + ".password", "");
                    view.EvaluateJavascript(@"$(""[name='ctl00$mainContent$Login1$UserName']"").val(" + JsonConvert.ToString(username) + @")", null);
                    view.EvaluateJavascript(@"$(""[name='ctl00$mainContent$Login1$Password']"").val(" + JsonConvert.ToString(password) + @")", null);
                }

                base.OnPageFinished(view, url);
            }

            private class SaveEvsaLioPasswordCallback : Java.Lang.Object, IValueCallback
            {
                private readonly Context context;
                private readonly System.Uri uri;

                public SaveEvsaLioPasswordCallback(Context context, System.Uri uri)
                {
                    this.context = context;
                    this.uri = uri;
                }
                public void OnReceiveValue(Java.Lang.Object value)
                {
                    // EvaluateJavascript returns the result as a JSON string, so outer quotes and
                    // backslashes are trimmed before splitting on ||. A result of "u||p" gives two
                    // parts. A value that itself contains || gives more than two parts, and
                    // nothing is saved.
                    var login = value.ToString().Trim('\\', '\"').Split("||", StringSplitOptions.None);
                    if(login.Length == 2)
                    {
                        var username = login[0];
                        var password = login[1];
                        // Empty values and the text undefined, which script yields for a missing
                        // field, are not stored.
                        if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password)
                                    && !username.Equals("undefined", StringComparison.InvariantCultureIgnoreCase)
                                    && !password.Equals("undefined", StringComparison.InvariantCultureIgnoreCase))
                        {
                            var prefs = context.GetSharedPreferences("EvsaLioLogin", FileCreationMode.Private);
                            var prefsEditor = prefs.Edit();
                            prefsEditor.PutString(uri.Authority + ".username", username);
                            prefsEditor.PutString(uri.Authority + ".password", password);
                            // Commit writes the preferences synchronously, unlike Apply.
                            prefsEditor.Commit();
                        }
                    }
                }
            }
        }
    }
}
