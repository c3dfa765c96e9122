// Stand-in for the PdfJs helper: shows a PDF in a web view through the pdf.js viewer bundled in the
// app's assets (file:///android_asset/pdfjs/web/viewer.html).
using System;

namespace PdfJs
{
    public static class OpenPdfWebView
    {
        public const string ViewerUrl = "file:///android_asset/pdfjs/web/viewer.html";

        public static void OpenPdf(Android.Webkit.WebView webView, string pdfUrl)
        {
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.AllowFileAccess = true;
            webView.Settings.AllowUniversalAccessFromFileURLs = true;
            webView.LoadUrl(ViewerUrl + "?file=" + Uri.EscapeDataString(pdfUrl));
        }
    }
}
