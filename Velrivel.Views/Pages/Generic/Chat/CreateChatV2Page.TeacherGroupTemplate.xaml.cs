/*
 * Loads the page's XAML and binds the named MainStack, TeachersView and ParentScrollView elements
 * to fields. It also builds the view for one teacher group: a vertical stack with a CollapseView
 * and a thin separator. The CollapseView's label and sublabel come from the group's GroupName and
 * TeacherCount, and its header comes from CreateTeacherGroupHeaderTemplate. Its expanded part
 * lists the group's Teachers through CreateUserTemplate. LoadDataTemplate needs root and
 * parentValues set before it is called.
 */
#pragma warning disable
namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page
    {
            /// <summary>
            /// The lookups must follow LoadFromXaml, because the named elements exist only after
            /// the XAML is loaded. MainStack is the binding source that the row and header
            /// templates use to reach page-level commands.
            /// </summary>
            private void __InitComponentRuntime()
            {
                Microsoft.Maui.Controls.Xaml.Extensions.LoadFromXaml(this, typeof (global::Velrivel.Views.Pages.Generic.Chat.CreateChatV2Page));
                MainStack = global::Microsoft.Maui.Controls.NameScopeExtensions.FindByName<global::Microsoft.Maui.Controls.Grid>(this, "MainStack");
                TeachersView = global::Microsoft.Maui.Controls.NameScopeExtensions.FindByName<global::Velrivel.Views.Controls.ExScrollView>(this, "TeachersView");
                ParentScrollView = global::Microsoft.Maui.Controls.NameScopeExtensions.FindByName<global::Velrivel.Views.Controls.ExScrollView>(this, "ParentScrollView");
            }

            private sealed partial class TeacherGroupTemplate
            {
                /// <summary>
                /// Copied after the three leading values by CombineParentValues; must be non-null
                /// before LoadDataTemplate.
                /// </summary>
                internal object[] parentValues;
                /// <summary>
                /// Page whose builder methods supply the header template and teacher rows; must be
                /// set before LoadDataTemplate.
                /// </summary>
                internal CreateChatV2Page root;

                public TeacherGroupTemplate()
                {
                }

                internal object LoadDataTemplate()
                {
                    var labelTemplate = new global::Microsoft.Maui.Controls.DataTemplate();
                    var teacherTemplate = new global::Microsoft.Maui.Controls.DataTemplate();
                    var teacherList = new global::Microsoft.Maui.Controls.StackLayout();
                    var teacherFrame = new global::Velrivel.Views.Controls.ExFrame();
                    var collapseView = new global::Velrivel.Views.Controls.CollapseView();
                    var separator = new global::Velrivel.Views.Controls.ExFrame();
                    var groupStack = new global::Microsoft.Maui.Controls.StackLayout();

                    var nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                    global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(groupStack, nameScope);
                    ((global::Microsoft.Maui.Controls.Internals.INameScope)nameScope).RegisterName("CollapseView", collapseView);
                    // Gives the view a StyleId matching its registered name, unless one was
                    // already set.
                    if (collapseView.StyleId == null)
                    {
                        collapseView.StyleId = "CollapseView";
                    }

                    groupStack.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Vertical;
                    groupStack.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                    groupStack.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.StartAndExpand;

                    collapseView.SetBinding(global::Velrivel.Views.Controls.CollapseView.LabelProperty, new global::Microsoft.Maui.Controls.Binding("GroupName"));
                    // The header text comes from GroupName and the count beneath it from
                    // TeacherCount on the group item.
                    collapseView.SetBinding(global::Velrivel.Views.Controls.CollapseView.SubLabelProperty, new global::Microsoft.Maui.Controls.Binding("TeacherCount"));

                    var groupLabel = new GroupLabelTemplate
                    {
                        parentValues = CombineParentValues(parentValues, labelTemplate, collapseView, groupStack),
                        root = root
                    };
                    // A ControlTemplate is created once per group, and its CreateContent serves as
                    // the factory, so each header instance still gets its own controls.
                    labelTemplate = new global::Microsoft.Maui.Controls.DataTemplate(root.CreateTeacherGroupHeaderTemplate().CreateContent);
                    collapseView.SetValue(global::Velrivel.Views.Controls.CollapseView.LabelTemplateProperty, labelTemplate);

                    teacherFrame.HasShadow = false;
                    teacherFrame.Padding = new global::Microsoft.Maui.Thickness(0);
                    teacherFrame.Margin = new global::Microsoft.Maui.Thickness(0);
                    // The frame takes the CollapseView's binding context, so the Teachers binding
                    // on the list inside resolves against the same group item.
                    teacherFrame.SetBinding(global::Microsoft.Maui.Controls.BindableObject.BindingContextProperty, new global::Microsoft.Maui.Controls.Binding("BindingContext", source: collapseView));

                    teacherList.Orientation = global::Microsoft.Maui.Controls.StackOrientation.Vertical;
                    teacherList.SetBinding(global::Microsoft.Maui.Controls.BindableLayout.ItemsSourceProperty, new global::Microsoft.Maui.Controls.Binding("Teachers"));

                    // Rows for the Teachers collection come from the page's CreateUserTemplate.
                    teacherTemplate = root.CreateUserTemplate();
                    global::Microsoft.Maui.Controls.BindableLayout.SetItemTemplate(teacherList, teacherTemplate);

                    teacherFrame.Content = teacherList;
                    collapseView.SetValue(global::Velrivel.Views.Controls.CollapseView.ExpandedViewProperty, teacherFrame);
                    groupStack.Children.Add(collapseView);

                    separator.HasShadow = false;
                    separator.HorizontalOptions = global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                    separator.CornerRadius = 0f;
                    separator.VerticalOptions = global::Microsoft.Maui.Controls.LayoutOptions.Start;
                    separator.Padding = new global::Microsoft.Maui.Thickness(0);
                    // A full-width bar, one unit high and light grey, closes each group below its
                    // CollapseView.
                    separator.HeightRequest = 1;
                    separator.BackgroundColor = global::Microsoft.Maui.Graphics.Color.FromRgb(236, 236, 242);
                    groupStack.Children.Add(separator);

                    return groupStack;
                }

                /// <summary>
                /// Returns a new array with values first and parents after them. For example, three
                /// values and two parents give five slots, with values at 0 to 2 and parents at 3
                /// and 4. Reads parents.Length, so parents must be non-null.
                /// </summary>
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
