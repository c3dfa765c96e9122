/*
 * Keeps a StackLayout's children in step with an ObservableCollection of views. Assigning a
 * collection rebuilds the children, and later Add and Remove changes to it are applied as they
 * happen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Controls
{
    public class BindableStackLayout : StackLayout
    {
        private System.Collections.Specialized.NotifyCollectionChangedEventHandler _itemsChangedHandler;

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(
                "ItemsSource",
                typeof(ObservableCollection<View>),
                typeof(BindableStackLayout),
                null,
                BindingMode.TwoWay,
                null,
                (b, o, n) =>
                {
                    (b as BindableStackLayout).Children.Clear();
                    if (o != null)
                        ((ObservableCollection<View>)o).CollectionChanged -= (b as BindableStackLayout)._itemsChangedHandler;
                    if (n == null)
                        return;

                    foreach (View element in (ObservableCollection<View>)n)
                    {
                        (b as BindableStackLayout).Children.Add(element);
                    }
                    (b as BindableStackLayout)._itemsChangedHandler = (coll, arg) =>
                    {
                        // Added views are appended at the end, whatever their index in the
                        // collection, and removed views are taken out by reference. Replace, Move
                        // and Reset leave the children untouched, so after one of those the layout
                        // can differ from the collection.
                        switch (arg.Action)
                        {
                            case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                                foreach (var item in arg.NewItems)
                                {
                                    (b as BindableStackLayout).Children.Add((View)item);
                                }
                                break;
                            case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                                foreach (var item in arg.OldItems)
                                {
                                    (b as BindableStackLayout).Children.Remove((View)item);
                                }
                                break;
                            case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                                break;
                            case System.Collections.Specialized.NotifyCollectionChangedAction.Move:
                                break;
                            default:
                                break;
                        }
                    };
                    (n as ObservableCollection<View>).CollectionChanged += (b as BindableStackLayout)._itemsChangedHandler;
                });

        public ObservableCollection<View> ItemsSource
        {
            get { return (ObservableCollection<View>)GetValue(ItemsSourceProperty); }
            set
            {
                // Assigning the object that Children already holds does nothing. Any other value
                // empties the children before it is stored.
                if (Children == value)
                    return;
                Children.Clear();
                SetValue(ItemsSourceProperty, value);
            }
        }
    }
}
