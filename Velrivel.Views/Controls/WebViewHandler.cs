/*
 * A web view for content pages (the Android form; WebViewRenderer is the iOS one). With
 * OpenInExternalBrowser set, a link the user follows opens in the browser and the view keeps
 * showing its own page.
 */
using System;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class WebViewHandler : WebView
    {
        public static readonly BindableProperty OpenInExternalBrowserProperty =
            BindableProperty.Create(nameof(OpenInExternalBrowser), typeof(bool), typeof(WebViewHandler), false);

        public WebViewHandler()
        {
            Navigating += OnNavigating;
        }

        public bool OpenInExternalBrowser
        {
            get { return (bool)GetValue(OpenInExternalBrowserProperty); }
            set { SetValue(OpenInExternalBrowserProperty, value); }
        }

        void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            if (!OpenInExternalBrowser || e.NavigationEvent != WebNavigationEvent.NewPage)
                return;

            // The view's own page always loads here.
            if (Source is UrlWebViewSource own && own.Url == e.Url)
                return;

            if (Uri.TryCreate(e.Url, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto || uri.Scheme == "tel"))
            {
                e.Cancel = true;
                Launcher.OpenAsync(uri);
            }
        }
    }

    public class WebViewRenderer : WebViewHandler
    {
    }
}
