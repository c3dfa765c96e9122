/*
 * Hosts the layout's ioswebview control, giving it the source and the external-browser flag, which
 * is false by default.
 */
using Velrivel.Views.Controls;

namespace Velrivel.Views.Pages.ContentViews;

public partial class WebViewRendererView : ContentView
{
	public WebViewRendererView(WebViewSource source, bool openExternal = false)
    {
		InitializeComponent();
        // Must follow InitializeComponent, which creates ioswebview.
        ioswebview.Source = source;
        ioswebview.OpenInExternalBrowser = openExternal;
    }
}
