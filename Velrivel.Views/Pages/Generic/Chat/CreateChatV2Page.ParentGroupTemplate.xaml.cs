/*
 * Builds the view for one parent group: a vertical container holding a CollapseView, followed by a
 * thin separator bar. The CollapseView's label and sublabel come from the group's GroupName and
 * ParentCount, and its header is drawn by the page's CreateGroupHeaderView. Its expanded part is a
 * frame listing the group's Children, each drawn by CreateChildItemView. Both root and
 * parentValues must be set before LoadDataTemplate is called.
 */
using System;
using Velrivel.Views.Base;
using Velrivel.Views.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Velrivel.Views.Pages.Generic.Chat
{
    public partial class CreateChatV2Page : BaseContentPage
    {
        private sealed partial class GroupTemplateLoader
        {
            /// <summary>
            /// Values copied into the per-template arrays below; must be non-null before
            /// LoadDataTemplate, which reads its Length.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Page whose builder methods supply the header and child views; dereferenced by
            /// LoadDataTemplate, so it must be set first.
            /// </summary>
            internal CreateChatV2Page root;

            public GroupTemplateLoader()
            {
            }

            internal object LoadDataTemplate()
            {
                DataTemplate labelTemplate = new DataTemplate();
                DataTemplate itemTemplate = new DataTemplate();
                StackLayout itemsLayout = new StackLayout();
                ExFrame expandedFrame = new ExFrame();
                CollapseView collapseView = new CollapseView();
                ExFrame separator = new ExFrame();
                StackLayout container = new StackLayout();

                NameScope nameScope = new NameScope();
                // The container owns the name scope, so the "CollapseView" name resolves within
                // this one group's view.
                NameScope.SetNameScope(container, nameScope);
                ((INameScope)nameScope).RegisterName("CollapseView", collapseView);
                // Gives the view a StyleId matching its registered name, unless one was already
                // set.
                if (collapseView.StyleId == null)
                {
                    collapseView.StyleId = "CollapseView";
                }

                container.Orientation = StackOrientation.Vertical;
                container.HorizontalOptions = LayoutOptions.FillAndExpand;
                container.VerticalOptions = LayoutOptions.StartAndExpand;

                collapseView.SetBinding(CollapseView.LabelProperty, new Binding("GroupName"));
                collapseView.SetBinding(CollapseView.SubLabelProperty, new Binding("ParentCount"));

                // Layout: the three local objects fill slots 0 to 2, then parentValues follows
                // from slot 3. With two parent values the array holds five slots.
                object[] labelValues = new object[parentValues.Length + 3];
                Array.Copy(parentValues, 0, labelValues, 3, parentValues.Length);
                labelValues[0] = labelTemplate;
                labelValues[1] = collapseView;
                labelValues[2] = container;
                GroupLabelTemplateLoader labelLoader = new GroupLabelTemplateLoader();
                labelLoader.parentValues = labelValues;
                labelLoader.root = root;
                // Each group header is built by the page's CreateGroupHeaderView each time the
                // template is instantiated.
                labelTemplate = new DataTemplate(root.CreateGroupHeaderView);
                collapseView.SetValue(CollapseView.LabelTemplateProperty, labelTemplate);

                expandedFrame.HasShadow = false;
                expandedFrame.Padding = new Thickness(0);
                expandedFrame.Margin = new Thickness(0);
                // The expanded frame takes the CollapseView's binding context, so the Children
                // binding on the list inside resolves against the same group item that supplies
                // GroupName and ParentCount.
                expandedFrame.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: collapseView));

                itemsLayout.Orientation = StackOrientation.Vertical;
                itemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Children"));

                // Same pattern with five leading slots: template, list, frame, CollapseView and
                // container, then parentValues from slot 5 on.
                object[] itemValues = new object[parentValues.Length + 5];
                Array.Copy(parentValues, 0, itemValues, 5, parentValues.Length);
                itemValues[0] = itemTemplate;
                itemValues[1] = itemsLayout;
                itemValues[2] = expandedFrame;
                itemValues[3] = collapseView;
                itemValues[4] = container;
                // Each entry in Children gets a fresh card from CreateChildItemView.
                itemTemplate = new DataTemplate(root.CreateChildItemView);
                itemsLayout.SetValue(BindableLayout.ItemTemplateProperty, itemTemplate);

                expandedFrame.Content = itemsLayout;
                collapseView.SetValue(CollapseView.ExpandedViewProperty, expandedFrame);
                container.Children.Add(collapseView);

                // A full-width bar, one unit high and light grey, closes each group below its
                // CollapseView.
                separator.HasShadow = false;
                separator.HorizontalOptions = LayoutOptions.FillAndExpand;
                separator.CornerRadius = 0f;
                separator.VerticalOptions = LayoutOptions.Start;
                separator.Padding = new Thickness(0);
                separator.HeightRequest = 1;
                separator.BackgroundColor = Color.FromRgb(236, 236, 242);
                container.Children.Add(separator);

                return container;
            }

            internal sealed partial class GroupLabelTemplateLoader
            {
                internal object[] parentValues;
                internal CreateChatV2Page root;

                public GroupLabelTemplateLoader()
                {
                }
            }
        }
    }
}
