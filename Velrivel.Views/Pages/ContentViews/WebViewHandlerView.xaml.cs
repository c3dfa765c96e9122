/*
 * Hosts the layout's androidwebview control, giving it the source and the external-browser flag,
 * which is false by default.
 */
using Velrivel.Views.Controls;

namespace Velrivel.Views.Pages.ContentViews;

public partial class WebViewHandlerView : ContentView
{
	public WebViewHandlerView(WebViewSource source, bool openExternal = false)
	{
		InitializeComponent();

        // Must follow InitializeComponent, which creates androidwebview.
        androidwebview.Source = source;
        androidwebview.OpenInExternalBrowser = openExternal;
    }
}
