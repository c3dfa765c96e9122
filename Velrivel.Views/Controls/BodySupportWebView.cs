/*
 * The web view of the BodySupport portal page: a plain WebView with javascript, kept as its own
 * type so the platform can give the portal page its own settings (file access for the pdf viewer).
 */
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class BodySupportWebView : WebView
    {
    }
}
