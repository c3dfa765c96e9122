using CommunityToolkit.Maui.Core.Extensions;
using Mopups.Pages;
using Velrivel.Views.Models.PopupDisplays;

namespace Velrivel.Views.Pages.Popup;
/// <summary>
/// Popup output to display a message and ask for a text input.
/// </summary>
public partial class PromptDisplayView : PopupPage
{
    public PromptDisplayViewModel DisplayModel { get; private set; }

    /// <param name="message">Messege to be displayed in the window</param>
    public PromptDisplayView(string title, string message, string cancel, string confirm)
    {
        InitializeComponent();
        DisplayModel = new PromptDisplayViewModel(title, message, cancel, confirm);
        BindingContext = DisplayModel;
    }


}
