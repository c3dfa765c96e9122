/*
 * Popup page that wraps its title, message and cancel text in a ProgressDisplayViewModel and binds
 * its XAML to it.
 */
using Mopups.Pages;

namespace Velrivel.Views.Pages.Popup;

public partial class ProgressDisplayView : PopupPage
{
    public Models.PopupDisplays.ProgressDisplayViewModel DisplayModel { get; private set; }

    public ProgressDisplayView(string title, string message, string cancel)
    {
        InitializeComponent();
        DisplayModel = new Models.PopupDisplays.ProgressDisplayViewModel(title, message, cancel);
        // Callers can update the shown popup through DisplayModel, since the bindings use it.
        BindingContext = DisplayModel;
    }
}
