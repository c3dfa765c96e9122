/*
 * Returns the template for one teacher group: a collapsible section titled with GroupName and
 * TeacherCount, and a header built by TeacherGroupLabelTemplate. The expanded part lists the
 * group's Teachers with SelectableUserTemplate, and a separator sits below. Both inner templates
 * get the page in parentValues so their MainStack lookups can succeed.
 */
using Velrivel.Forms;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : BaseContentPage
    {

        private DataTemplate CreateTeacherGroupTemplate()
        {
            return new DataTemplate(() =>
            {
                var collapseView = new CollapseView { StyleId = "CollapseView" };
                collapseView.SetBinding(CollapseView.LabelProperty, "GroupName");
                collapseView.SetBinding(CollapseView.SubLabelProperty, "TeacherCount");
                // A new header template object is created each time a group view is built; its
                // parentValues holds only the page.
                collapseView.SetValue(CollapseView.LabelTemplateProperty, new DataTemplate(new UserListTemplates.TeacherGroupLabelTemplate { parentValues = new object[] { this } }.LoadDataTemplate));

                var expandedFrame = new ExFrame
                {
                    HasShadow = false,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0)
                };
                // Copying the collapse view's binding context keeps the Teachers binding on the
                // same group item as the header.
                expandedFrame.SetBinding(BindingContextProperty, new Binding("BindingContext", source: collapseView));

                var teachersStack = new StackLayout { Orientation = StackOrientation.Vertical };
                teachersStack.SetBinding(BindableLayout.ItemsSourceProperty, "Teachers");
                // Each teacher row runs SelectUserCommand with its own teacher item and shows that
                // item's IsChecked.
                BindableLayout.SetItemTemplate(teachersStack, new DataTemplate(new UserListTemplates.SelectableUserTemplate { parentValues = new object[] { this } }.LoadDataTemplate));

                expandedFrame.Content = teachersStack;
                collapseView.SetValue(CollapseView.ExpandedViewProperty, expandedFrame);

                var separator = new ExFrame
                {
                    HasShadow = false,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    CornerRadius = 0f,
                    VerticalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0),
                    HeightRequest = 1,
                    BackgroundColor = Color.FromHex("#ECECF2")
                };

                var groupStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };
                groupStack.Children.Add(collapseView);
                groupStack.Children.Add(separator);
                return groupStack;
            });
        }
    }
}
