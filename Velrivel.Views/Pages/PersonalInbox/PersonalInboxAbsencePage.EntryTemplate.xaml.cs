/*
 * Builds one absence-entry row in code: a horizontal stack with a checkbox and a name label. Row
 * bindings resolve against the entry, while the checkbox images go through MainScroll so they come
 * from the page's view model.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Pages.PersonalInbox;

public partial class PersonalInboxAbsencePage : BaseContentPage
{
    private object LoadDataTemplate()
    {
        var layout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal
        };

        var tapGesture = new TapGestureRecognizer();
        // The path has no source, so it resolves against the row's binding context, and a tap
        // anywhere on the row runs the entry's command.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "CheckCommand");
        layout.GestureRecognizers.Add(tapGesture);

        var checkBox = new ExCheckBox
        {
            HeightRequest = 25d,
            BackgroundColor = Colors.Transparent
        };
        // The row's own context is the entry, so MainScroll's BindingContext is used to reach the
        // page-level view model.
        checkBox.SetBinding(ExCheckBox.OnImageProperty, new Binding("BindingContext.CheckboxOnImage", source: MainScroll));
        checkBox.SetBinding(ExCheckBox.OffImageProperty, new Binding("BindingContext.CheckboxOffImage", source: MainScroll));
        checkBox.SetBinding(ExCheckBox.IsCheckedProperty, "IsChecked");
        layout.Children.Add(checkBox);

        var nameLabel = new ExLabel
        {
            VerticalOptions = LayoutOptions.Center
        };
        nameLabel.SetBinding(Label.TextProperty, "Item.Name");
        var fontStyle = new FontStyleMarkupExtension
        {
            Big = false,
            Element = FontStyleMarkupExtension.ElementType.Label,
            Color = FontStyleMarkupExtension.AppColor.Color6
        };
        // Builds the label style directly in code, passing no service provider.
        nameLabel.Style = ((IMarkupExtension<Style>)fontStyle).ProvideValue(null);
        layout.Children.Add(nameLabel);

        return layout;
    }
}
