/*
 * Builds the card for one child entry: its DisplayName in a bold label above a vertical list of
 * the entry's Parents. Each parent in that list is drawn by the selectable user row from
 * CreateUserItemTemplate, and the whole card sits on a light grey padded background.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

using Velrivel.Views.Base;
using Velrivel.Views.Controls;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        private View CreateChildItemView()
        {
            var displayNameLabel = new ExLabel();
            displayNameLabel.SetBinding(Label.TextProperty, "DisplayName");
            displayNameLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr6-Bld");

            var parentsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // Both bindings resolve against the child item, so Parents is read from the same
            // object that supplies DisplayName, and each parent in it gets its own row instance
            // from the template.
            parentsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Parents");
            BindableLayout.SetItemTemplate(parentsLayout, CreateUserItemTemplate());

            var container = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.FromRgb(250, 250, 251),
                Padding = new Thickness(10),
                Margin = new Thickness(0, 5),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            container.Children.Add(displayNameLabel);
            container.Children.Add(parentsLayout);

            return container;
        }
    }
}
