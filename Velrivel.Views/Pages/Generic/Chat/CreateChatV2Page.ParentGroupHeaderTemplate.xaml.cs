/*
 * Builds the collapsible header for a parent group: a collapse icon, a title and sublabel, and a
 * round three-state selection marker. The header's texts and icon come from the templated
 * CollapseView through TemplateBinding. The marker's colours follow the group's
 * ParentSelectionState through DataTriggers made by CreateParentSelectionStateTrigger. Tapping the
 * marker area sends the group to SelectGroupCommand on the page-level context reached through
 * MainStack, and that area is shown only in multi-select mode.
 */
using Velrivel.AppLogic;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Velrivel.Views.Data.MarkupExtensions;
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Services;
using System;
using System.Net.Http;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        private View CreateGroupHeaderView()
        {
            var collapseIcon = new ExImage
            {
                StyleId = "CollapseIcon"
            };
            // TemplateBinding reads CollapseIcon, Label and SubLabel from the templated parent
            // rather than from the group item, so the header mirrors what the hosting CollapseView
            // exposes.
            collapseIcon.SetBinding(CachedImage.SourceProperty, new TemplateBinding("CollapseIcon"));
            collapseIcon.HeightRequest = 20;
            collapseIcon.WidthRequest = 20;
            collapseIcon.Rotation = -90;

            var titleLabel = new ExLabel();
            titleLabel.SetBinding(Label.TextProperty, new TemplateBinding("Label"));
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-FntBig-Bsz1-Clr1-Bld");
            titleLabel.TextColor = GetAppColor("AppColor1");
            // The trigger overrides the AppColor1 set just above with AppColor6 only while the
            // selection state equals "0"; for any other state the label keeps AppColor1.
            titleLabel.Triggers.Add(CreateParentSelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, GetAppColor("AppColor6")));

            var subLabel = new Label
            {
                StyleId = "SubLabel"
            };
            subLabel.SetBinding(Label.TextProperty, new TemplateBinding("SubLabel"));
            subLabel.SetDynamicResource(VisualElement.StyleProperty, "Label-Fnt-Bsz3-Clr1");
            subLabel.TextColor = GetAppColor("AppColor1");
            subLabel.Triggers.Add(CreateParentSelectionStateTrigger(typeof(Label), "0", Label.TextColorProperty, GetAppColor("AppColor6")));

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
            // Three triggers fill the inner dot: "0" transparent, "1" gray, "2" AppColor1. A state
            // matching none of them leaves the dot with its default background.
            selectionDot.Triggers.Add(CreateParentSelectionStateTrigger(typeof(ExFrame), "0", VisualElement.BackgroundColorProperty, Colors.Transparent));
            selectionDot.Triggers.Add(CreateParentSelectionStateTrigger(typeof(ExFrame), "1", VisualElement.BackgroundColorProperty, Colors.Gray));
            selectionDot.Triggers.Add(CreateParentSelectionStateTrigger(typeof(ExFrame), "2", VisualElement.BackgroundColorProperty, GetAppColor("AppColor1")));

            // A 20x20 frame with corner radius 10 gives the gray ring, and the 14x14 dot with
            // radius 7 is centred inside it.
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

            var selectGroupTap = new TapGestureRecognizer();
            // Bound through MainStack because the header's own binding context is the group item,
            // while SelectGroupCommand lives on the page context held by MainStack. The parameter
            // is the templated parent's binding context, which is the group.
            selectGroupTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectGroupCommand", source: MainStack));
            selectGroupTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new TemplateBinding("BindingContext"));

            var selectionArea = new ExFrame
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = 50
            };
            // The selection area, and the tap target on it, is visible only while the page
            // context's MultiSelectEnabled is true.
            selectionArea.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.MultiSelectEnabled", source: MainStack));
            selectionArea.CornerRadius = 0;
            selectionArea.Margin = new Thickness(0);
            selectionArea.Padding = new Thickness(0);
            selectionArea.HasShadow = false;
            selectionArea.BackgroundColor = Colors.Transparent;
            selectionArea.GestureRecognizers.Add(selectGroupTap);
            selectionArea.Content = selectionCircle;

            var headerStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            headerStack.Children.Add(collapseIcon);
            headerStack.Children.Add(labelStack);
            headerStack.Children.Add(selectionArea);

            var root = new ExFrame
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                CornerRadius = 0,
                Padding = new Thickness(10, 0),
                HasShadow = false,
                Content = headerStack
            };

            // The scope is rooted at the header frame and registers CollapseIcon and SubLabel
            // under the same names as their StyleId, so name lookups inside this header resolve to
            // these two controls.
            var nameScope = new NameScope();
            NameScope.SetNameScope(root, nameScope);
            ((INameScope)nameScope).RegisterName("CollapseIcon", collapseIcon);
            ((INameScope)nameScope).RegisterName("SubLabel", subLabel);

            return root;
        }

        /// <summary>
        /// Creates a DataTrigger whose single setter applies value to property while the templated
        /// parent's BindingContext.ParentSelectionState equals state. For example,
        /// (typeof(ExFrame), "1", BackgroundColorProperty, Colors.Gray) turns the dot gray only in
        /// state "1".
        /// </summary>
        private static DataTrigger CreateParentSelectionStateTrigger(Type targetType, string state, BindableProperty property, object value)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new TemplateBinding("BindingContext.ParentSelectionState"),
                Value = state
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }
    }
}
