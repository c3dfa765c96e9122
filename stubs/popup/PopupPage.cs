// Stand-in for Rg.Plugins.Popup's PopupPage: a content page that is shown through PopupNavigation.
namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}

// Imported by callers that take nothing from it; the empty type only makes the `using` resolve.
namespace Rg.Plugins.Popup.Extensions
{
    public static class NamespaceAnchor { }
}
