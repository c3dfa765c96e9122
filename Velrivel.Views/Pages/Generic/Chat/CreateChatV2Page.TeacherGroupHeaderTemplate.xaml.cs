/*
 * Builds the collapsible header for a teacher group and holds two helpers shared with the parent
 * header. The header has the same layout as the parent one: collapse icon, title and sublabel
 * bound through TemplateBinding, a three-state selection marker, and a tap area shown only in
 * multi-select mode. The differences are that its colours follow TeacherSelectionState, and a tap
 * sends the group to SelectGroupTeachersCommand. GetAppColor turns a named app colour setting into
 * a Color, and both headers use it for every AppColor value.
 */
using System;
using System.Net.Http;
using Velrivel.Core;
using Velrivel.Views.Base;
using Velrivel;
using MobileCMSServiceReference;
using Newtonsoft.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        /// <summary>
        /// Returns a ControlTemplate whose factory builds a new header each time it runs.
        /// </summary>
        private ControlTemplate CreateTeacherGroupHeaderTemplate()
        {
            return new ControlTemplate(() =>
            {
                var collapseIcon = new ExImage
                {
                    StyleId = "CollapseIcon",
                    HeightRequest = 20,
                    WidthRequest = 20,
                    Rotation = -90
                };
                collapseIcon.SetBinding(CachedImage.SourceProperty, new TemplateBinding("CollapseIcon"));

                // Unlike the parent header, the title is limited to one line and tail-truncated.
                var titleLabel = new ExLabel
                {
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation
                };
                titleLabel.SetBinding(Label.TextProperty, new TemplateBinding("Label"));
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr1-Bld");
                titleLabel.TextColor = GetAppColor("AppColor1");
                // While TeacherSelectionState equals "0", the title and sublabel switch from
                // AppColor1 to AppColor6; in other states they stay AppColor1.
                titleLabel.Triggers.Add(CreateSelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, GetAppColor("AppColor6")));

                var subLabel = new Label
                {
                    StyleId = "SubLabel"
                };
                subLabel.SetBinding(Label.TextProperty, new TemplateBinding("SubLabel"));
                // The sublabel uses the Bsz1 style here, not the Bsz3 style of the parent header.
                subLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz1-Clr1");
                subLabel.TextColor = GetAppColor("AppColor1");
                subLabel.Triggers.Add(CreateSelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, GetAppColor("AppColor6")));

                var labelStack = new StackLayout();
                labelStack.Children.Add(titleLabel);
                labelStack.Children.Add(subLabel);

                var selectionDot = new ExFrame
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
                // Inner dot colours by state: "0" transparent, "1" gray, "2" AppColor1. Any other
                // value leaves the default background.
                selectionDot.Triggers.Add(CreateSelectionStateTrigger(typeof(ExFrame), "0", VisualElement.BackgroundColorProperty, Colors.Transparent));
                selectionDot.Triggers.Add(CreateSelectionStateTrigger(typeof(ExFrame), "1", VisualElement.BackgroundColorProperty, Colors.Gray));
                selectionDot.Triggers.Add(CreateSelectionStateTrigger(typeof(ExFrame), "2", VisualElement.BackgroundColorProperty, GetAppColor("AppColor1")));

                var selectionCircle = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    CornerRadius = 10,
                    HeightRequest = 20,
                    WidthRequest = 20,
                    BorderColor = Colors.Gray,
                    VerticalOptions = LayoutOptions.Center,
                    HasShadow = false,
                    Content = selectionDot
                };

                // The tap target is 40 wide here, against 50 in the parent header, and carries its
                // flat, transparent settings inline.
                var selectionFrame = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    WidthRequest = 40,
                    CornerRadius = 0,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    HasShadow = false,
                    BackgroundColor = Colors.Transparent,
                    Content = selectionCircle
                };
                // The frame, and the tap target attached to it, is visible only while the page
                // context's MultiSelectEnabled is true.
                selectionFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.MultiSelectEnabled", source: MainStack));

                var selectGroupTap = new TapGestureRecognizer();
                // A tap runs SelectGroupTeachersCommand from the page context on MainStack and
                // passes the templated parent's binding context, which is the teacher group.
                selectGroupTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectGroupTeachersCommand", source: MainStack));
                selectGroupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new TemplateBinding("BindingContext"));
                selectionFrame.GestureRecognizers.Add(selectGroupTap);

                var headerStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                headerStack.Children.Add(collapseIcon);
                headerStack.Children.Add(labelStack);
                headerStack.Children.Add(selectionFrame);

                var root = new ExFrame
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    CornerRadius = 0,
                    Padding = new Thickness(10, 0),
                    HasShadow = false,
                    Content = headerStack
                };

                // The scope is rooted at the header and registers CollapseIcon and SubLabel under
                // their StyleId names, so name lookups inside this header find them.
                var nameScope = new NameScope();
                NameScope.SetNameScope(root, nameScope);
                ((INameScope)nameScope).RegisterName("CollapseIcon", collapseIcon);
                ((INameScope)nameScope).RegisterName("SubLabel", subLabel);

                return root;
            });
        }

        /// <summary>
        /// Same as CreateParentSelectionStateTrigger except the watched path is
        /// BindingContext.TeacherSelectionState. For example, (typeof(Label), "0",
        /// TextColorProperty, AppColor6) recolours a label only in state "0".
        /// </summary>
        private static DataTrigger CreateSelectionStateTrigger(Type targetType, string state, BindableProperty property, object value)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new TemplateBinding("BindingContext.TeacherSelectionState"),
                Value = state
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }

        /// <summary>
        /// Resolves a named app colour by calling AppColorMarkupExtension.ProvideValue with a null
        /// service provider.
        /// </summary>
        private static Color GetAppColor(string setting)
        {
            return ((IMarkupExtension<Color>)new AppColorMarkupExtension { Setting = setting }).ProvideValue(null);
        }
    }
}
