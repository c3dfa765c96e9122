/*
 * Builds the header row for a parent group inside a collapsible section: a collapse arrow, the
 * group title and sub-title, and a three-state selection circle for the whole group. Most values
 * use template bindings, so they are read from the control that uses this header as its label
 * template. The selection state is read from that control's binding context. The select area shows
 * only while the page's MainStack context has MultiSelectEnabled, and tapping it sends the group
 * to SelectGroupCommand. SelectionStateTrigger and AppColor are the helpers the header uses for
 * state-driven colors.
 */
using System;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class ChatInfoAddUserPage : BaseContentPage
    {
        /// <summary>
        /// Template-binding path to the group's selection state; the triggers below compare it with
        /// "0", "1" and "2".
        /// </summary>
        private const string SelectionStatePath = "BindingContext.ParentSelectionState";


        /// <summary>
        /// Each call returns a new DataTemplate, and its factory builds a fresh header tree for
        /// every group that is rendered.
        /// </summary>
        private DataTemplate CreateGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var header = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    CornerRadius = 0,
                    Padding = new Thickness(10, 0),
                    HasShadow = false
                };

                var row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                var collapseIcon = new ExImage
                {
                    StyleId = "CollapseIcon",
                    HeightRequest = 20,
                    WidthRequest = 20,
                    Rotation = -90
                };
                // The arrow image comes from the templated control's CollapseIcon property and
                // starts rotated by -90 degrees.
                collapseIcon.SetBinding(CachedImage.SourceProperty, new TemplateBinding("CollapseIcon"));
                row.Children.Add(collapseIcon);

                var texts = new StackLayout();

                var titleLabel = new ExLabel();
                titleLabel.SetBinding(Label.TextProperty, new TemplateBinding("Label"));
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr1-Bld");
                // Title and sub-title default to AppColor1; the trigger added next switches them
                // to AppColor6 while the selection state is "0", and the color returns to
                // AppColor1 once the state changes.
                titleLabel.TextColor = AppColor("AppColor1");
                titleLabel.Triggers.Add(SelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, AppColor("AppColor6")));
                texts.Children.Add(titleLabel);

                var subLabel = new Label { StyleId = "SubLabel" };
                subLabel.SetBinding(Label.TextProperty, new TemplateBinding("SubLabel"));
                subLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz3-Clr1");
                subLabel.TextColor = AppColor("AppColor1");
                subLabel.Triggers.Add(SelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, AppColor("AppColor6")));
                texts.Children.Add(subLabel);

                row.Children.Add(texts);

                var selectArea = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = 50,
                    CornerRadius = 0,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    HasShadow = false,
                    BackgroundColor = Colors.Transparent
                };
                // The select area binds straight to the page's MainStack member, while the user
                // rows look MainStack up by name.
                selectArea.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.MultiSelectEnabled", source: MainStack));

                var tapGesture = new TapGestureRecognizer();
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectGroupCommand", source: MainStack));
                // The parameter is the templated control's binding context, which is the group
                // item, not the header's own context.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new TemplateBinding("BindingContext"));
                selectArea.GestureRecognizers.Add(tapGesture);

                var selectCircle = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    CornerRadius = 10,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    BorderColor = Colors.Gray,
                    VerticalOptions = LayoutOptions.Center,
                    HasShadow = false
                };

                var selectDot = new ExFrame
                {
                    CornerRadius = 7,
                    WidthRequest = 14,
                    HeightRequest = 14,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    HasShadow = false
                };
                // Only one of these three triggers can match a given state: "0" leaves the dot
                // transparent so only the gray ring shows, "1" fills it gray, and "2" fills it
                // with AppColor1. Any other value keeps the dot's default background.
                selectDot.Triggers.Add(SelectionStateTrigger(typeof(ExFrame), "0", VisualElement.BackgroundColorProperty, Colors.Transparent));
                selectDot.Triggers.Add(SelectionStateTrigger(typeof(ExFrame), "1", VisualElement.BackgroundColorProperty, Colors.Gray));
                selectDot.Triggers.Add(SelectionStateTrigger(typeof(ExFrame), "2", VisualElement.BackgroundColorProperty, AppColor("AppColor1")));

                selectCircle.Content = selectDot;
                selectArea.Content = selectCircle;
                row.Children.Add(selectArea);

                header.Content = row;

                // The header gets its own name scope holding CollapseIcon and SubLabel, so lookups
                // by those names in the header's scope find these two elements; both also carry
                // the same names as StyleId.
                INameScope nameScope = new NameScope();
                NameScope.SetNameScope(header, nameScope);
                nameScope.RegisterName("CollapseIcon", collapseIcon);
                nameScope.RegisterName("SubLabel", subLabel);

                return header;
            });
        }

        /// <summary>
        /// Returns a DataTrigger for targetType that template-binds to the group's selection state
        /// and applies property = value while that state equals state. Example: ("0",
        /// Label.TextColorProperty, AppColor6) recolors a label only in state "0".
        /// </summary>
        private static DataTrigger SelectionStateTrigger(Type targetType, string state, BindableProperty property, object value)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new TemplateBinding(SelectionStatePath),
                Value = state
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }

        /// <summary>
        /// Resolves a named application color through the app color markup extension without a
        /// service provider.
        /// </summary>
        private static Color AppColor(string setting)
        {
            return ((IMarkupExtension<Color>)new AppColorMarkupExtension { Setting = setting }).ProvideValue(null);
        }
    }
}
