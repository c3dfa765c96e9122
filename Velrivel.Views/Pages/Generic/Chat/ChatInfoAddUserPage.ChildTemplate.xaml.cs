/*
 * Builds the view for one user entry in a list: a padded light-grey box with the bound DisplayName
 * and a nested list of the entry's Parents.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        private View CreateUserItemView()
        {
            var container = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.FromRgb(250, 250, 251),
                Padding = new Thickness(10),
                Margin = new Thickness(0, 5),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var nameLabel = new ExLabel();
            nameLabel.SetBinding(Label.TextProperty, "DisplayName");
            nameLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr6-Bld");
            container.Children.Add(nameLabel);

            var parentsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            parentsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Parents");
            // Each parent row comes from a template built by one SelectableUserTemplate object,
            // created per call and shared by all rows of this entry, with this page as its only
            // parent value.
            BindableLayout.SetItemTemplate(parentsLayout, new DataTemplate(new UserListTemplates.SelectableUserTemplate { parentValues = new object[] { this } }.LoadDataTemplate));
            container.Children.Add(parentsLayout);

            return container;
        }
    }
}
