/*
 * Shows a model's content items in a two-column grid grouped by publish day, with pull-to-refresh.
 * The constructor hands the model the page's Navigation and Resources and binds the item template,
 * refresh command, loading flag and inset to it. The grid's source is not bound; Group rebuilds it
 * whenever the model raises a change for Items. Content loads on each appearance except the one
 * after returning from a detail page, which OnSelectionChanged marks before it passes the item to
 * the model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// Shows the items of a model in a grid, grouped by day (for lesson schedules)
    /// </summary>
    public class GroupedListGridPage : BaseContentPage
    {
        readonly ContentItemsModel _model;
        readonly CollectionView _collectionView;

        public GroupedListGridPage(AppSection section, ContentItemsModel model) : base(section, model)
        {
            _model = model;
            _model.NavbarInitMaxSize = false;
            _model.Navigation = Navigation;
            _model.Resources = Resources;
            BindingContext = _model;

            _collectionView = new CollectionView
            {
                IsGrouped = true,
                SelectionMode = SelectionMode.Single,
                ItemsLayout = new GridItemsLayout(2, ItemsLayoutOrientation.Vertical),
                GroupHeaderTemplate = new DataTemplate(() =>
                {
                    var label = new Label { FontAttributes = FontAttributes.Bold, Margin = new Thickness(10, 15, 10, 5) };
                    label.SetBinding(Label.TextProperty, nameof(GroupedItems.GroupName));
                    return label;
                })
            };
            _collectionView.SetBinding(ItemsView.ItemTemplateProperty, nameof(ContentItemsModel.ItemTemplate));
            _collectionView.SelectionChanged += OnSelectionChanged;

            var refreshView = new RefreshView { Content = _collectionView };
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(ContentItemsModel.RefreshCommand));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(ContentItemsModel.IsLoading));
            refreshView.SetBinding(View.MarginProperty, nameof(ContentItemsModel.ContentInset));
            Content = refreshView;

            _model.PropertyChanged += OnModelPropertyChanged;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // IsBackNavigation is set just before a detail page opens, so returning from it keeps
            // the loaded list; it is cleared on every appearance so the next one loads again.
            if (!IsBackNavigation)
                _model.LoadContent();
            IsBackNavigation = false;
        }

        void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ContentItemsModel.Items))
                _collectionView.ItemsSource = Group(_model.Items);
        }

        static List<GroupedItems> Group(List<ContentItem> items)
        {
            if (items == null)
                return new List<GroupedItems>();

            // Items are keyed by the date part of PublishDate only, so 09:00 and 17:30 on the same
            // day share a group; groups run from the earliest day, and each header is its day
            // formatted with the current culture, such as "Monday 3 March" for an English culture.
            return items.GroupBy(x => x.PublishDate.Date)
                        .OrderBy(x => x.Key)
                        .Select(x => new GroupedItems(x) { GroupName = x.Key.ToString("dddd d MMMM") })
                        .ToList();
        }

        void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = e.CurrentSelection.FirstOrDefault();
            if (item == null)
                return;

            // Clearing the selection lets the same cell be tapped again; it raises
            // SelectionChanged once more with an empty selection, which the null check above ends.
            _collectionView.SelectedItem = null;
            if (item is ContentItem contentItem && contentItem.IsNoDataItem)
                return;

            IsBackNavigation = true;
            _model.ItemSelected(item);
        }
    }
}
