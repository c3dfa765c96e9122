/*
 * Popup page that wraps its title, message and cancel text in an OkDisplayViewModel and binds its
 * XAML to it.
 */
using Mopups.Pages;

namespace Velrivel.Views.Pages.Popup;

public partial class OkDisplayView : PopupPage
{
    public Models.PopupDisplays.OkDisplayViewModel DisplayModel { get; private set; }

    public OkDisplayView(string title, string message, string cancel)
    {
        InitializeComponent();
        DisplayModel = new Models.PopupDisplays.OkDisplayViewModel(title, message, cancel);
        // Bindings resolve against the same instance exposed through DisplayModel.
        BindingContext = DisplayModel;
    }
}
