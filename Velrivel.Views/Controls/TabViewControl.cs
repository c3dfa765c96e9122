/*
 * Builds a tab control from one list of TabPageItemModel items: a horizontal RepeaterView tab bar
 * above a CarouselViewControl page area, both bound to Items. Tapping a label runs ItemTapped, and
 * swiping a page raises PositionSelected. Both paths set ActiveTab, which flips the Selected flags
 * and moves the carousel to the matching index. Each page's content comes from the item's own
 * DataTemplate through the nested selector. The control measures as the whole space offered and
 * lays its single root grid over it.
 */
using Velrivel.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using System;
using Microsoft.Maui.Controls;
using CarouselView.FormsPlugin.Abstractions;

namespace Velrivel.Views.Controls
{
    public class TabViewControl : Microsoft.Maui.Controls.Compatibility.Layout<View>
    {
        public static readonly BindableProperty TabLabelTemplateProperty = BindableProperty.Create("TabLabelTemplate", typeof(DataTemplate), typeof(TabViewControl));

        public static readonly BindableProperty ItemsProperty = BindableProperty.Create("Items", typeof(IEnumerable<TabPageItemModel>), typeof(TabViewControl));

        /// <summary>
        /// Backing field for ActiveTab. It stays null until a tab is first chosen.
        /// </summary>
        private TabPageItemModel _activeTab;

        private View View;

        private CarouselViewControl Carousel;

        private RepeaterView TabBar;

        public DataTemplate TabLabelTemplate
        {
            get => (DataTemplate)GetValue(TabLabelTemplateProperty);
            set => SetValue(TabLabelTemplateProperty, value);
        }

        public IEnumerable<TabPageItemModel> Items
        {
            get => (IEnumerable<TabPageItemModel>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        public Command ItemTapped { get; set; }

        public TabPageItemModel ActiveTab
        {
            get => _activeTab;
            set
            {
                // This guard ends the swipe-and-slide loop. Setting Carousel.Position in SlideTo
                // can raise PositionSelected again, which assigns the same item and stops here.
                if (_activeTab != value)
                {
                    // The old tab is cleared first, so at most one item has Selected set to true.
                    if(_activeTab != null)
                    { 
                        _activeTab.Selected = false;
                    }

                    _activeTab = value;

                    if (_activeTab != null)
                    {
                        _activeTab.Selected = true;
                        SlideTo(_activeTab);
                    }

                    OnPropertyChanged(nameof(ActiveTab));
                }
            }
        }

        public TabViewControl()
        {         
            // This must be built before CreateView, which hands the command to the tab bar. The
            // tapped item is matched by reference in Items, so only the same instance selects a
            // tab.
            ItemTapped = new Command((x) => ActiveTab = Items.FirstOrDefault(y => x == y));

            View = CreateView();
            Children.Add(View);
        }

        private View CreateView()
        {
            // Row 0 sizes itself to the tab bar, and row 1 takes the remaining height for the
            // pages.
            var container = new Grid
            {
                RowDefinitions =
                { 
                    new RowDefinition
                    {
                        Height = GridLength.Auto
                    },
                    new RowDefinition
                    {
                        Height = new GridLength(1, GridUnitType.Star)
                    } 
                },
                RowSpacing = 0
            };

            Carousel = new CarouselViewControl();

            // The control itself is the BindingContext, so the nameof bindings resolve against its
            // own properties.
            Carousel.BindingContext = this;
            Carousel.PositionSelected += Carousel_PositionSelected;
            Carousel.SetBinding(CarouselViewControl.ItemsSourceProperty, nameof(Items));
            Carousel.ItemTemplate = new TabDataTemplateSelector();
            Grid.SetRow(Carousel, 1);

            container.Children.Add(Carousel);

            TabBar = new RepeaterView
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = 0,
                Margin = 0,
            };

            TabBar.BindingContext = this;
            TabBar.SetBinding(RepeaterView.DataTemplateProperty, nameof(TabLabelTemplate), BindingMode.TwoWay);

            TabBar.SetBinding(RepeaterView.ItemsSourceProperty, nameof(Items), BindingMode.TwoWay);

            TabBar.ItemTapped = ItemTapped;
            TabBar.DataTemplate = TabLabelTemplate;

            container.Children.Add(TabBar);

            return container;
        }

        private void Carousel_PositionSelected(object sender, PositionSelectedEventArgs e)
        {
            if (Items == null || !Items.Any())
                return;

            // e.NewValue is the page index. For example, swiping to the third page gives 2, which
            // selects the third item.
            ActiveTab = Items.ElementAt(e.NewValue);
        }

        private void SlideTo(object x)
        {
            // When Items is null, the carousel goes to position 0.
            var i = Items?.ToList().IndexOf(ActiveTab) ?? 0;
            Carousel.Position = i;
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Claims the whole width and height offered.
            return new SizeRequest(new Size(widthConstraint, heightConstraint));
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            View.Layout(new Rect(x, y, width, height));
        }


        class TabDataTemplateSelector : DataTemplateSelector
        {
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            {
                if (!(item is TabPageItemModel)) return null;

                return (item as TabPageItemModel).DataTemplate;
            }
        }
    }
}
