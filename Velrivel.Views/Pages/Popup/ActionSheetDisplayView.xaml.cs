/*
 * Popup page for an action sheet, binding its XAML to a view model built from the title, cancel
 * label and option list.
 */
using Mopups.Pages;
using Velrivel.Views.Models.PopupDisplays;

namespace Velrivel.Views.Pages.Popup;

public partial class ActionSheetDisplayView : PopupPage
{
    /// <summary>
    /// The same object the page binds to, readable by callers.
    /// </summary>
    public ActionSheetDisplayViewModel DisplayModel { get; private set; }
    
    public ActionSheetDisplayView(string title,string cancel,List<string> list)
    {
        InitializeComponent();
        DisplayModel = new ActionSheetDisplayViewModel(title,cancel,list);
        BindingContext = DisplayModel;
    }
}
