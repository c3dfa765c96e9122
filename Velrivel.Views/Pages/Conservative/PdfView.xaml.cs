using System.Net;
using Velrivel.Views.Models.Content.WebView;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace Velrivel.Views.Pages.Conservative;

public partial class PdfView : ContentView
{
    public PdfView(string pdflocation, WebViewBaseModel model)
    {
        InitializeComponent();

        BindingContext = model;

        model.NavigateForwardCommand = new Command(() => pdfViewer.GoForward());
        model.NavigateBackCommand = new Command(() => pdfViewer.GoBack());

#if ANDROID
        WebViewHandler.Mapper.AppendToMapping("pdfViewer", (handler, View) =>
        {
            if (!ReferenceEquals(View, pdfViewer))
                return;
            handler.PlatformView.Settings.AllowFileAccess = true;
            handler.PlatformView.Settings.AllowFileAccessFromFileURLs = true;
            handler.PlatformView.Settings.AllowUniversalAccessFromFileURLs = true;
        });
#endif
        var pdfWrapperUrl =
            $"file:///android_asset/pdfjs/web/viewer.html?file={WebUtility.UrlEncode(pdflocation)}";
        pdfViewer.Source = pdfWrapperUrl;
    }
}
