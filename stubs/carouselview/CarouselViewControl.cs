// Stand-in for CarouselView.FormsPlugin's CarouselViewControl: shows the item of ItemsSource at
// Position, made from ItemTemplate (a DataTemplateSelector picks per item), as its Content.
// Setting Position is a swipe: the shown item changes and PositionSelected is raised.
using System.Collections;
using System.Collections.Specialized;

namespace CarouselView.FormsPlugin.Abstractions
{
    /// <summary>
    /// Only the item at Position is ever built, and it becomes this view's Content. There is no
    /// touch swiping or paging animation, so Position changes only when code or a binding sets it,
    /// unlike the plugin, whose users swipe between items.
    /// </summary>
    public class PositionSelectedEventArgs : EventArgs
    {
        public int NewValue { get; set; }
    }

    public class CarouselViewControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselViewControl), null,
                propertyChanged: (b, o, n) => ((CarouselViewControl)b).OnItemsSourceChanged(o as IEnumerable, n as IEnumerable));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselViewControl), null,
                propertyChanged: (b, o, n) => ((CarouselViewControl)b).ShowCurrent(true));

        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(int), typeof(CarouselViewControl), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((CarouselViewControl)b).OnPositionChanged((int)n));

        public event EventHandler<PositionSelectedEventArgs> PositionSelected;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        /// <summary>The item shown now, or null when there is none.</summary>
        public object CurrentItem { get; private set; }

        void OnItemsSourceChanged(IEnumerable oldItems, IEnumerable newItems)
        {
            if (oldItems is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;
            if (newItems is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;
            ShowCurrent(true);
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => ShowCurrent();

        void OnPositionChanged(int position)
        {
            ShowCurrent();
            PositionSelected?.Invoke(this, new PositionSelectedEventArgs { NewValue = position });
        }

        void ShowCurrent(bool rebuild = false)
        {
            var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var item = Position >= 0 && Position < items.Count ? items[Position] : null;
            if (!rebuild && ReferenceEquals(item, CurrentItem) && Content != null)
                return;

            CurrentItem = item;
            var template = ItemTemplate is DataTemplateSelector selector && item != null
                ? selector.SelectTemplate(item, this)
                : ItemTemplate;

            View view = null;
            if (item is View itemView && template == null)
                view = itemView;
            else if (template != null && item != null)
            {
                var content = template.CreateContent();
                view = content as View ?? (content as ViewCell)?.View;
                if (view != null)
                    view.BindingContext = item;
            }
            Content = view;
        }
    }
}
