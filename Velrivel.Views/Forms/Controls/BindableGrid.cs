/*
 * Shows one view per item of a bound list in a grid with a fixed number of columns, and builds
 * each view from a data template. Setting ItemsSource clears the children and runs LoadItems,
 * which drops views whose binding context has left the list, adds views for new items and then
 * appends an optional add-item view. OnMeasure and LayoutChildren use the same cell rule: the
 * width divided by Columns, square unless ItemHeight is positive.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms.Controls {
	public class BindableGrid : Microsoft.Maui.Controls.Compatibility.Layout<View> {
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
			"ItemsSource",
			typeof(System.Collections.IEnumerable),
			typeof(BindableGrid), null,
			BindingMode.TwoWay,
			propertyChanged: (b, o, n) => {
				var grid = (b as BindableGrid);
				grid.Children.Clear();
				// An observable list gets a handler that reruns LoadItems on every change, so adds
				// and removes in the list update the grid.
				if (o is INotifyCollectionChanged && grid != null) {
					((INotifyCollectionChanged)o).CollectionChanged -= grid.OnItemsCollectionChanged;
				}
				if (n is INotifyCollectionChanged && grid != null) {
					((INotifyCollectionChanged)n).CollectionChanged += grid.OnItemsCollectionChanged;
				}
				grid.LoadItems();
			});

		public static readonly BindableProperty DataTemplateProperty = BindableProperty.Create(
			"DataTemplate",
			typeof(DataTemplate),
			typeof(BindableGrid), null,
			BindingMode.TwoWay,
			propertyChanged: (b, o, n) => (b as BindableGrid).LoadItems());

		public static readonly BindableProperty ColumnsProperty = BindableProperty.Create(
			"Columns",
			typeof(int),
			typeof(BindableGrid),
			3,
			BindingMode.TwoWay,
			propertyChanged: null);

		public static readonly BindableProperty ItemHeightProperty = BindableProperty.Create(
			"ItemHeight",
			typeof(int),
			typeof(BindableGrid),
			0,
			BindingMode.TwoWay,
			propertyChanged: null);

		public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create(
			"ItemSpacing",
			typeof(int),
			typeof(BindableGrid),
			4,
			BindingMode.TwoWay,
			propertyChanged: null);

		public static readonly BindableProperty AddItemTemplateProperty = BindableProperty.Create(
			"AddItemTemplate",
			typeof(DataTemplate),
			typeof(BindableGrid),
			null,
			BindingMode.TwoWay,
			propertyChanged: null);


		public int ItemSpacing {
			get { return (int)GetValue(ItemSpacingProperty); }
			set { SetValue(ItemSpacingProperty, value); }
		}

		public DataTemplate DataTemplate {
			get { return (DataTemplate)GetValue(DataTemplateProperty); }
			set { SetValue(DataTemplateProperty, value); }
		}

		public DataTemplate AddItemTemplate {
			get { return (DataTemplate)GetValue(AddItemTemplateProperty); }
			set { SetValue(AddItemTemplateProperty, value); }
		}

		public int Columns {
			get { return (int)GetValue(ColumnsProperty); }
			set { SetValue(ColumnsProperty, value); }
		}

		public int ItemHeight {
			get { return (int)GetValue(ItemHeightProperty); }
			set { SetValue(ItemHeightProperty, value); }
		}

		public System.Collections.IEnumerable ItemsSource {
			get { return (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); }
			set {
				if (ItemsSource == value)
					return;
				Children.Clear();
				SetValue(ItemsSourceProperty, value);
			}
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) {
			var w = widthConstraint;
			// Example: width 300, Columns 3 and 7 children give cells 100 high and ceil(7/3) = 3
			// rows, so the requested height is 300. The add-item view counts as a child.
			double h = w / Columns;
			if (ItemHeight > 0)
				h = ItemHeight;
			var r = (int)Math.Ceiling(Children.Count / (double)Columns) * h;
			return new SizeRequest(new Size(widthConstraint, r));
		}

		private void OnItemsCollectionChanged(object coll, NotifyCollectionChangedEventArgs arg) {
			LoadItems();
		}

		private void LoadItems() {
			// This query is lazy and reads Children again each time it is enumerated. The check in
			// the item loop therefore sees the children after removals and after views added
			// earlier in the same loop, so a duplicate item gets only one view.
			var children = Children.Select(x => new { view = x, context = x.BindingContext });
			// The add-item view takes the grid's own context, so this step removes it unless that
			// context is also in the list. A fresh one is then appended at the end.
			var excluded = children.Where(x => ItemsSource == null || !ItemsSource.OfType<object>().Contains(x.context)).ToList();
			foreach (var item in excluded) { Children.Remove(item.view); }

			var dataTemplate = this.DataTemplate;
			if (dataTemplate != null && this.ItemsSource != null) {

				// New views go after the views that already exist, so a view's slot follows the
				// order in which it was added, not the item's position in the list.
				foreach (var item in ItemsSource) {
					if (children.Any(x => Equals(x.context, item))) { continue; }

					DataTemplate template = dataTemplate;

					DataTemplateSelector selector = dataTemplate as DataTemplateSelector;
					if (selector != null) {
						// A selector picks the template for each item, so items can have different
						// views.
						template = selector.SelectTemplate(item, this);
					}

					// The template must produce a View, otherwise the cast throws.
					View view = (View)template.CreateContent();
					view.BindingContext = item;


					Children.Add(view);
				}
			}

			if (this.AddItemTemplate != null) {
				var view = (View)AddItemTemplate.CreateContent();
				view.BindingContext = BindingContext;
				Children.Add(view);
			}
		}

		protected override void LayoutChildren(double x, double y, double width, double height) {
			var w = width / Columns;
			double h = w;
			if (ItemHeight > 0)
				h = ItemHeight;
			// Integer division, so an ItemSpacing of 4 or 5 gives 2. Each cell is ItemSpacing
			// narrower and shorter and is shifted right by this half. The horizontal gap is split
			// around the cell, while the whole vertical gap falls below it.
			var spacing2 = ItemSpacing / 2;

			int column = 0;

			foreach (var view in Children) {
				// The running index gives both column and row. Example: width 300, Columns 3,
				// spacing 4 and x, y at 0 put the fifth child at column 1, row 1, at (102, 100),
				// 96 by 96.
				view.Layout(new Rect(new Point(spacing2 + x + ((column % Columns) * w), y + column / Columns * h), new Size(w - ItemSpacing, h - ItemSpacing)));
				column++;
			}
		}
	}
}
