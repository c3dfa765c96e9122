/*
 * A StackLayout that repeats its DataTemplate for each item of ItemsSource, with the item as the
 * binding context of its view. A tap on an item's view runs ItemTapped with the item. Changes of a
 * collection that reports them rebuild the views.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class RepeaterView : StackLayout
    {
        /// <summary>
        /// Assigning a new source moves the change subscription from the old collection to the new
        /// one, then rebuilds. A source that raises no change events is drawn once, and again only
        /// when the source or the template is reassigned.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RepeaterView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((RepeaterView)bindable).ItemsSourceChanged(oldValue as IEnumerable, newValue as IEnumerable));

        /// <summary>
        /// A new template, including a DataTemplateSelector, rebuilds every child view at once.
        /// </summary>
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create(nameof(DataTemplate), typeof(DataTemplate), typeof(RepeaterView), null,
                propertyChanged: (bindable, oldValue, newValue) => ((RepeaterView)bindable).Populate());

        public static readonly BindableProperty ItemTappedProperty =
            BindableProperty.Create(nameof(ItemTapped), typeof(ICommand), typeof(RepeaterView), null);

        public RepeaterView()
        {
            // Items sit with no gap between them, so a template that wants space must carry its
            // own margin.
            Spacing = 0;
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate DataTemplate
        {
            get { return (DataTemplate)GetValue(DataTemplateProperty); }
            set { SetValue(DataTemplateProperty, value); }
        }

        public ICommand ItemTapped
        {
            get { return (ICommand)GetValue(ItemTappedProperty); }
            set { SetValue(ItemTappedProperty, value); }
        }

        void ItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            // Without this unsubscribe, a replaced collection would keep this view referenced and
            // keep triggering rebuilds.
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;

            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;

            Populate();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change, even a single add, clears and recreates all views. Item views lose
            // their state, and the cost grows with the length of the list.
            Populate();
        }

        void Populate()
        {
            Children.Clear();

            if (ItemsSource == null || DataTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                var template = DataTemplate;
                // A selector picks a template for each item, while a plain template is used as it
                // is.
                if (template is DataTemplateSelector selector)
                    template = selector.SelectTemplate(item, this);

                var content = template.CreateContent();
                // Content that is neither a View nor a ViewCell holding a View is skipped without
                // any notice.
                var view = content as View ?? (content as ViewCell)?.View;
                if (view == null)
                    continue;

                view.BindingContext = item;

                var tap = new TapGestureRecognizer();
                // The handler captures the loop's item, so each view's tap sends its own item.
                // CanExecute is checked first, so a disabled or missing command does nothing.
                tap.Tapped += (sender, e) =>
                {
                    if (ItemTapped != null && ItemTapped.CanExecute(item))
                        ItemTapped.Execute(item);
                };
                view.GestureRecognizers.Add(tap);

                Children.Add(view);
            }
        }
    }
}
