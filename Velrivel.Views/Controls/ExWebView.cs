/*
 * A WebView that can show a file (FileUri) and exposes back and forward navigation commands, which
 * the platform renderer fills in. AndroidOpenPdfWith picks how Android opens a pdf: 0 the online
 * viewer, 1 the built-in pdf viewer. With EnableImageDownload, a long press on an image offers to
 * save it.
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class ExWebView : WebView
    {
        public static readonly BindableProperty FileUriProperty =
            BindableProperty.Create(nameof(FileUri), typeof(string), typeof(ExWebView), null);

        public string FileUri
        {
            get { return (string)GetValue(FileUriProperty); }
            set { SetValue(FileUriProperty, value); }
        }

        public int AndroidOpenPdfWith { get; set; }

        public bool EnableImageDownload { get; set; }

        public Command GoBackNav { get; set; }

        public Command GoForwardNav { get; set; }
    }
}
