/*
 * Lays content items out in two equal-width columns that stack separately, so item heights can
 * differ between the columns. Setting ItemsSource splits the list by index and builds one view per
 * item from ItemTemplate. Each column then gets a fresh view collection through its
 * BindableStackLayout. Tapping an item builds a detail page for the current Section and pushes it
 * onto the main page's navigation stack.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic;
using MobileCMS_DTO.Objects;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using Microsoft.Maui.Controls;
using Velrivel.Views.Objects;

namespace Velrivel.Views.Controls
{
    public class MasonryGrid : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(
                "ItemsSource",
                typeof(IEnumerable),
                typeof(MasonryGrid),
                null,
                BindingMode.TwoWay,
                null,
                (b, o, n) =>
                {
                    List<object> lstLeft = new List<object>();
                    List<object> lstRight = new List<object>();

                    // Only a List<ContentItem> is laid out. Any other value, including null,
                    // leaves the columns as they were.
                    List<ContentItem> items = n as List<ContentItem>;
                    if (items == null) return;
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Even indices go left and odd ones go right. Five items put 0, 2 and 4 in
                        // the left column and 1 and 3 in the right, keeping their order within
                        // each column.
                        if(i % 2 != 0)
                        {
                            lstRight.Add(items[i]);
                        }
                        else
                        {
                            lstLeft.Add(items[i]);
                        }
                    }

                    ObservableCollection<View> left = new ObservableCollection<View>();
                    ObservableCollection<View> right = new ObservableCollection<View>();

                    foreach (var item in lstLeft)
                    {
                        // ItemTemplate must be set before ItemsSource, because every view is
                        // created from it here.
                        View v = (b as MasonryGrid).ItemTemplate.CreateContent() as View;

                        TapGestureRecognizer clickee = new TapGestureRecognizer();
                        // Section is read when the tap happens, not when the view is built. A
                        // later change to Section therefore applies to items already shown.
                        clickee.Command = new Command(() => { Page p = PageFactory.GetDetailPage((b as MasonryGrid).Section, item as ContentItem); Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(p); });
                        v.GestureRecognizers.Add(clickee);
                        
                        // Each view binds to its own item, so the template's bindings show that
                        // item's fields.
                        v.BindingContext = item;
                        left.Add(v);
                    }

                    foreach (var item in lstRight)
                    {
                        View v = (b as MasonryGrid).ItemTemplate.CreateContent() as View;

                        TapGestureRecognizer clickee = new TapGestureRecognizer();
                        clickee.Command = new Command(() => { Page p = PageFactory.GetDetailPage((b as MasonryGrid).Section, item as ContentItem); Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushAsync(p); });
                        v.GestureRecognizers.Add(clickee);

                        v.BindingContext = item;
                        right.Add(v);
                    }

                    (b as MasonryGrid).StackLayout1.ItemsSource = left;
                    (b as MasonryGrid).StackLayout2.ItemsSource = right;
                });

        /// <summary>
        /// Registered under the name ItemTemplate, which matches the ItemTemplate property below.
        /// </summary>
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create(
                "ItemTemplate",
                typeof(DataTemplate),
                typeof(MasonryGrid),
                null,
                BindingMode.TwoWay,
                null);

        public BindableStackLayout StackLayout1 { get; set; }
        public BindableStackLayout StackLayout2 { get; set; }
        /// <summary>
        /// Passed to PageFactory.GetDetailPage when an item is tapped.
        /// </summary>
        public AppSection Section { get; set; }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(DataTemplateProperty); }
            set { SetValue(DataTemplateProperty, value); }
        }

        public MasonryGrid()
        {
            // Two star columns split the width evenly. Each BindableStackLayout fills one column
            // in row 0.
            ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            ColumnSpacing = 0;
            RowSpacing = 0;
            StackLayout1 = new BindableStackLayout();
            StackLayout2 = new BindableStackLayout();
            StackLayout1.HorizontalOptions = LayoutOptions.FillAndExpand;
            StackLayout2.HorizontalOptions = LayoutOptions.FillAndExpand;
            StackLayout1.VerticalOptions = LayoutOptions.FillAndExpand;
            StackLayout2.VerticalOptions = LayoutOptions.FillAndExpand;

            StackLayout1.BackgroundColor = App.Settings.Color3;
            StackLayout2.BackgroundColor = App.Settings.Color3;

            this.Add(StackLayout1, 0, 0);
            this.Add(StackLayout2, 1, 0);
        }
    }
}
