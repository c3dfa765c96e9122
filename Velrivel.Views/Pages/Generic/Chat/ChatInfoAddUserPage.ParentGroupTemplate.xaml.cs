/*
 * Builds the view for one parent group. It is a collapsible section whose header comes from the
 * page's CreateGroupHeaderTemplate and whose expanded body lists the group's Children through the
 * page's CreateUserItemView, followed by a one-unit separator line. The root field must point to
 * the page before LoadDataTemplate runs, since both templates are taken from it.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        private sealed partial class GroupTemplate
        {
            internal ChatInfoAddUserPage root;

            internal object LoadDataTemplate()
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };

                var collapseView = new CollapseView { StyleId = "CollapseView" };
                // GroupName and ParentCount become the collapse view's Label and SubLabel, which
                // the header template reads back through its template bindings.
                collapseView.SetBinding(CollapseView.LabelProperty, "GroupName");
                collapseView.SetBinding(CollapseView.SubLabelProperty, "ParentCount");

                collapseView.SetValue(CollapseView.LabelTemplateProperty, root.CreateGroupHeaderTemplate());

                var expandedFrame = new ExFrame
                {
                    HasShadow = false,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0)
                };
                // The expanded frame copies its binding context from the collapse view, so the
                // Children binding below resolves against the same group item as the header.
                expandedFrame.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: collapseView));

                var childrenLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical
                };
                childrenLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Children");

                // Each child entry gets its view from the page's CreateUserItemView, called once
                // per item.
                BindableLayout.SetItemTemplate(childrenLayout, new DataTemplate(root.CreateUserItemView));

                expandedFrame.Content = childrenLayout;
                collapseView.SetValue(CollapseView.ExpandedViewProperty, expandedFrame);
                layout.Children.Add(collapseView);

                var separator = new ExFrame
                {
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    CornerRadius = 0f,
                    VerticalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0),
                    HeightRequest = 1d,
                    BackgroundColor = Color.FromHex("#ECECF2")
                };
                layout.Children.Add(separator);

                return layout;
            }

            internal sealed partial class GroupLabelTemplate
            {
                internal ChatInfoAddUserPage root;
            }
        }
    }
}
