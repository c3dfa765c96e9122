// Stand-in for Android.Webkit. There is no HTML engine: a WebView keeps its settings, the page it
// was told to load, its history and its clients, and tells the clients that pages start and
// finish. Scripts evaluate to "null". The host can follow a link (Navigate) or start a download.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Android.Content;
using Velrivel.AndroidStandIn;

namespace Android.Webkit
{
    public enum HitTestResult { Unknown = 0, PhoneType = 2, GeoType = 3, EmailType = 4, ImageType = 5, SrcAnchorType = 7, SrcImageAnchorType = 8, EditTextType = 9 }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; } = true;
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool AllowFileAccess { get; set; }
        public bool AllowContentAccess { get; set; } = true;
        public bool AllowUniversalAccessFromFileURLs { get; set; }
        public bool AllowFileAccessFromFileURLs { get; set; }
        public bool MediaPlaybackRequiresUserGesture { get; set; } = true;
        public int TextZoom { get; set; } = 100;
        public int DefaultFontSize { get; set; } = 16;
        public string UserAgentString { get; set; } = "Dalvik/2.1.0 (Linux; U; Android 13; Headless Android)";
        public bool SupportMultipleWindows { get; private set; }
        public bool SupportZoom { get; private set; } = true;
        public void SetSupportMultipleWindows(bool support) => SupportMultipleWindows = support;
        public void SetSupportZoom(bool support) => SupportZoom = support;
    }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
        string Method { get; }
        bool IsForMainFrame { get; }
        bool HasGesture { get; }
        IDictionary<string, string> RequestHeaders { get; }
    }

    sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
    {
        public WebResourceRequest(string url) { Url = Android.Net.Uri.Parse(url); }
        public Android.Net.Uri Url { get; }
        /// <summary>
        /// The method, main-frame flag and gesture flag are fixed here; Android reports them for
        /// each request.
        /// </summary>
        public string Method => "GET";
        public bool IsForMainFrame => true;
        public bool HasGesture => true;
        public IDictionary<string, string> RequestHeaders { get; } = new Dictionary<string, string>();
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public interface ICustomViewCallback
        {
            void OnCustomViewHidden();
        }

        public virtual void OnProgressChanged(WebView view, int newProgress) { }
        public virtual void OnReceivedTitle(WebView view, string title) { }
        public virtual void OnShowCustomView(Android.Views.View view, ICustomViewCallback callback) { }
        public virtual void OnHideCustomView() { }
    }

    public class DownloadEventArgs : EventArgs
    {
        public DownloadEventArgs(string url, string userAgent, string contentDisposition, string mimetype, long contentLength)
        {
            Url = url; UserAgent = userAgent; ContentDisposition = contentDisposition; Mimetype = mimetype; ContentLength = contentLength;
        }
        public string Url { get; }
        public string UserAgent { get; }
        public string ContentDisposition { get; }
        public string Mimetype { get; }
        public long ContentLength { get; }
    }

    public class WebBackForwardList : Java.Lang.Object
    {
        internal WebBackForwardList(int currentIndex, int size) { CurrentIndex = currentIndex; Size = size; }
        public int CurrentIndex { get; }
        public int Size { get; }
    }

    public class WebView : Android.Views.ViewGroup
    {
        readonly List<string> history = new List<string>();
        int index = -1;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();
        public WebChromeClient WebChromeClient { get; private set; }
        public string Url => index >= 0 ? history[index] : null;
        /// <summary>HTML given with LoadData/LoadDataWithBaseURL.</summary>
        public string Data { get; private set; }
        public int ContentHeight { get; set; }
        public int Progress { get; private set; }
        public IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object>();
        public bool CanGoBack() => index > 0;
        public bool CanGoForward() => index < history.Count - 1;

        public event EventHandler<DownloadEventArgs> Download;
        public event EventHandler<PictureEventArgs> Picture;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client ?? new WebViewClient();
        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;
        public void AddJavascriptInterface(Java.Lang.Object @object, string name) => JavascriptInterfaces[name] = @object;

        public void LoadUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return;
            Data = null;
            Open(url, true);
        }

        /// <summary>
        /// The extra headers are ignored in this stub; Android sends them with the request.
        /// </summary>
        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl(url);

        public void LoadData(string data, string mimeType, string encoding) => LoadDataWithBaseURL(null, data, mimeType, encoding, null);

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Data = data;
            Open(historyUrl ?? baseUrl ?? "about:blank", true);
        }

        public void GoBack() { if (CanGoBack()) { index--; Open(history[index], false); } }
        public void GoForward() { if (CanGoForward()) { index++; Open(history[index], false); } }
        public void Reload() { if (Url != null) Open(Url, false); }
        /// <summary>
        /// Both do nothing in this stub; Android stops the current load and frees the view.
        /// </summary>
        public void StopLoading() { }
        public void Destroy() { }
        /// <summary>
        /// Only the index and size are kept here; Android's list also gives each history item.
        /// </summary>
        public WebBackForwardList CopyBackForwardList() => new WebBackForwardList(index, history.Count);
        /// <summary>
        /// Always Unknown with no extra here; Android reports what lies under the last touch.
        /// </summary>
        public HitTestResultInfo GetHitTestResult() => new HitTestResultInfo(HitTestResult.Unknown, null);

        /// <summary>
        /// No script runs: the callback always gets the string "null", posted to the host, while
        /// Android passes the script's result as JSON.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            if (resultCallback != null)
                ActivityHost.Post(() => resultCallback.OnReceiveValue(new Java.Lang.String("null")));
        }

        /// <summary>The user follows a link: the client may take it over, else the page loads.</summary>
        public void Navigate(string url)
        {
            if (!WebViewClient.ShouldOverrideUrlLoading(this, new WebResourceRequest(url)))
                LoadUrl(url);
        }

        /// <summary>The page starts a download, as a tapped file link does.</summary>
        public void StartDownload(string url, string contentDisposition, string mimetype, long contentLength = -1) =>
            Download?.Invoke(this, new DownloadEventArgs(url, Settings.UserAgentString, contentDisposition, mimetype, contentLength));

        void Open(string url, bool push)
        {
            if (push)
            {
                if (index < history.Count - 1)
                    history.RemoveRange(index + 1, history.Count - index - 1);
                history.Add(url);
                index = history.Count - 1;
            }
            // Progress jumps from 0 to 100 in one posted step, with no favicon; Android reports
            // progress in stages.
            Progress = 0;
            WebViewClient.OnPageStarted(this, url, null);
            ActivityHost.Post(() =>
            {
                Progress = 100;
                WebChromeClient?.OnProgressChanged(this, 100);
                WebViewClient.OnPageFinished(this, url);
                Picture?.Invoke(this, new PictureEventArgs());
            });
        }

        public class HitTestResultInfo : Java.Lang.Object
        {
            internal HitTestResultInfo(HitTestResult type, string extra) { Type = type; Extra = extra; }
            public HitTestResult Type { get; }
            public string Extra { get; }
        }

        public class PictureEventArgs : EventArgs { }
    }

    public static class URLUtil
    {
        public static string GuessFileName(string url, string contentDisposition, string mimeType)
        {
            if (!string.IsNullOrEmpty(contentDisposition))
            {
                var m = System.Text.RegularExpressions.Regex.Match(contentDisposition, "filename\\*?=\"?([^\";]+)\"?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (m.Success)
                    return WebUtility.UrlDecode(m.Groups[1].Value.Trim());
            }
            var name = "downloadfile";
            if (Uri.TryCreate(url, UriKind.Absolute, out var u))
            {
                var last = u.Segments.LastOrDefault()?.Trim('/');
                if (!string.IsNullOrEmpty(last))
                    name = WebUtility.UrlDecode(last);
            }
            // Only four MIME types map to an extension in this stub and the rest get ".bin";
            // Android looks the type up in MimeTypeMap.
            if (!name.Contains('.'))
                name += mimeType switch { "application/pdf" => ".pdf", "image/jpeg" => ".jpg", "image/png" => ".png", "text/html" => ".html", _ => ".bin" };
            return name;
        }

        /// <summary>
        /// The scheme check is case-sensitive here; Android's URLUtil ignores case.
        /// </summary>
        public static bool IsNetworkUrl(string url) => url != null && (url.StartsWith("http://") || url.StartsWith("https://"));
    }

    /// <summary>Cookies by host, shared by the web views and downloads.</summary>
    public sealed class CookieManager : Java.Lang.Object
    {
        readonly Dictionary<string, Dictionary<string, string>> cookies = new Dictionary<string, Dictionary<string, string>>();

        public static CookieManager Instance { get; } = new CookieManager();

        static string Host(string url) => Uri.TryCreate(url, UriKind.Absolute, out var u) ? u.Host : url;

        /// <summary>
        /// Only the first name=value pair is kept, filed under the URL's host; attributes such as
        /// Path, Domain and Expires are dropped, while Android honors them.
        /// </summary>
        public void SetCookie(string url, string value)
        {
            var pair = value.Split(';')[0];
            var eq = pair.IndexOf('=');
            if (eq <= 0)
                return;
            lock (cookies)
            {
                if (!cookies.TryGetValue(Host(url), out var jar))
                    cookies[Host(url)] = jar = new Dictionary<string, string>();
                jar[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
            }
        }

        public string GetCookie(string url)
        {
            lock (cookies)
                return cookies.TryGetValue(Host(url), out var jar) && jar.Count > 0
                    ? string.Join("; ", jar.Select(kv => kv.Key + "=" + kv.Value)) : null;
        }

        /// <summary>
        /// The callback is ignored in this stub; Android calls it with whether any cookies were
        /// removed.
        /// </summary>
        public void RemoveAllCookies(IValueCallback callback) { lock (cookies) cookies.Clear(); }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute { }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
