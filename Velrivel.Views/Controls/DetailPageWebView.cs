/*
 * A MAUI WebView that carries a bindable OpenInExternalBrowser flag and writes every navigation
 * URL to debug output.
 */
using System.IO;
using System.Diagnostics;

using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class DetailPageWebView : WebView
    {
        /// <summary>
        /// Default is false, and one-way binding lets a view model set the flag but never read
        /// changes back.
        /// </summary>
        public static readonly BindableProperty OpenInExternalBrowserProperty =
            BindableProperty.Create (nameof (OpenInExternalBrowser), typeof (bool), typeof (DetailPageWebView), default(bool), BindingMode.OneWay);

        public bool OpenInExternalBrowser
        {
            get { return (bool)GetValue(OpenInExternalBrowserProperty); }
            set { SetValue(OpenInExternalBrowserProperty, value); }
        }

        public DetailPageWebView ()
        {
            // Debug.WriteLine calls are compiled out without DEBUG, so release builds log nothing.
            Navigating += (sender, e) => Debug.WriteLine(e.Url);

            Navigated += (sender, e) => Debug.WriteLine(e.Url);

        }
    }
}
