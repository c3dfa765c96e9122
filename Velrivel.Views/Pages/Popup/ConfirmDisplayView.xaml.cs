/*
 * Popup page for a confirm dialog, binding its XAML to a view model built from the title, message
 * and both button labels.
 */
using Mopups.Pages;
using Velrivel.Views.Models.PopupDisplays;

namespace Velrivel.Views.Pages.Popup;

public partial class ConfirmDisplayView : PopupPage
{
    /// <summary>
    /// The same object the page binds to, readable by callers.
    /// </summary>
    public ConfirmDisplayViewModel DisplayModel { get; private set; }
    
    public ConfirmDisplayView(string title,string message, string cancel, string confirm)
    {
        InitializeComponent();
        DisplayModel = new ConfirmDisplayViewModel(title,message,cancel,confirm);
        BindingContext = DisplayModel;
    }
}
