#pragma warning disable
namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page
    {
            private void __InitComponentRuntime()
            {
                Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof (global::Velrivel.Views.Pages.Generic.Chat.CreateChatV2Page));
                MainStack = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Grid>(this, "MainStack");
                TeachersView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Velrivel.Views.Controls.ExScrollView>(this, "TeachersView");
                ParentScrollView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Velrivel.Views.Controls.ExScrollView>(this, "ParentScrollView");
            }

            private sealed partial class TeacherGroupTemplate
            {
                internal object[] parentValues;
                internal CreateChatV2Page root;

                public TeacherGroupTemplate()
                {
                }

                internal object LoadDataTemplate()
                {
                    var labelTemplate = new global::Xamarin.Forms.DataTemplate();
                    var teacherTemplate = new global::Xamarin.Forms.DataTemplate();
                    var teacherList = new global::Xamarin.Forms.StackLayout();
                    var teacherFrame = new global::Velrivel.Views.Controls.ExFrame();
                    var collapseView = new global::Velrivel.Views.Controls.CollapseView();
                    var separator = new global::Velrivel.Views.Controls.ExFrame();
                    var groupStack = new global::Xamarin.Forms.StackLayout();

                    var nameScope = new global::Xamarin.Forms.Internals.NameScope();
                    global::Xamarin.Forms.Internals.NameScope.SetNameScope(groupStack, nameScope);
                    ((global::Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("CollapseView", collapseView);
                    if (collapseView.StyleId == null)
                    {
                        collapseView.StyleId = "CollapseView";
                    }

                    groupStack.Orientation = global::Xamarin.Forms.StackOrientation.Vertical;
                    groupStack.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;
                    groupStack.VerticalOptions = global::Xamarin.Forms.LayoutOptions.StartAndExpand;

                    collapseView.SetBinding(global::Velrivel.Views.Controls.CollapseView.LabelProperty, new global::Xamarin.Forms.Binding("GroupName"));
                    collapseView.SetBinding(global::Velrivel.Views.Controls.CollapseView.SubLabelProperty, new global::Xamarin.Forms.Binding("TeacherCount"));

                    var groupLabel = new GroupLabelTemplate
                    {
                        parentValues = CombineParentValues(parentValues, labelTemplate, collapseView, groupStack),
                        root = root
                    };
                    ((global::Xamarin.Forms.Internals.IDataTemplate)labelTemplate).LoadTemplate = groupLabel.LoadDataTemplate;
                    collapseView.SetValue(global::Velrivel.Views.Controls.CollapseView.LabelTemplateProperty, labelTemplate);

                    teacherFrame.HasShadow = false;
                    teacherFrame.Padding = new global::Xamarin.Forms.Thickness(0);
                    teacherFrame.Margin = new global::Xamarin.Forms.Thickness(0);
                    teacherFrame.SetBinding(global::Xamarin.Forms.BindableObject.BindingContextProperty, new global::Xamarin.Forms.Binding("BindingContext", source: collapseView));

                    teacherList.Orientation = global::Xamarin.Forms.StackOrientation.Vertical;
                    teacherList.SetBinding(global::Xamarin.Forms.BindableLayout.ItemsSourceProperty, new global::Xamarin.Forms.Binding("Teachers"));

                    var teacherItem = new TeacherItemTemplate
                    {
                        parentValues = CombineParentValues(parentValues, teacherTemplate, teacherList, teacherFrame, collapseView, groupStack),
                        root = root
                    };
                    ((global::Xamarin.Forms.Internals.IDataTemplate)teacherTemplate).LoadTemplate = teacherItem.LoadDataTemplate;
                    global::Xamarin.Forms.BindableLayout.SetItemTemplate(teacherList, teacherTemplate);

                    teacherFrame.Content = teacherList;
                    collapseView.SetValue(global::Velrivel.Views.Controls.CollapseView.ExpandedViewProperty, teacherFrame);
                    groupStack.Children.Add(collapseView);

                    separator.HasShadow = false;
                    separator.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.FillAndExpand;
                    separator.CornerRadius = 0f;
                    separator.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Start;
                    separator.Padding = new global::Xamarin.Forms.Thickness(0);
                    separator.HeightRequest = 1;
                    separator.BackgroundColor = global::Xamarin.Forms.Color.FromRgb(236, 236, 242);
                    groupStack.Children.Add(separator);

                    return groupStack;
                }

                private static object[] CombineParentValues(object[] parents, params object[] values)
                {
                    var result = new object[values.Length + parents.Length];
                    global::System.Array.Copy(values, 0, result, 0, values.Length);
                    global::System.Array.Copy(parents, 0, result, values.Length, parents.Length);
                    return result;
                }

                internal sealed partial class GroupLabelTemplate
                {
                    internal object[] parentValues;
                    internal CreateChatV2Page root;

                    public GroupLabelTemplate()
                    {
                    }
                }
            }
    }
}

#pragma warning restore
