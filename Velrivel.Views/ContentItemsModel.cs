/*
 * Drives a list page for one section. LoadContent fetches the section's items through a loader
 * callback, stores them as both AllItems and Items, sorts them by the section's settings and runs
 * the FilterData hook. Items is what the page shows, while AllItems stays the source for search.
 * Search narrows AllItems into Items by title or subtitle. When nothing matches, it swaps in the
 * no-data template and keeps the list template in _listTemplate, so that ShowItems can restore it.
 * Selecting an item pushes its detail page, except for the no-data placeholder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Convert;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    /// <summary>
    /// Model of a list page: loads the content items of a section, keeps the full list in AllItems
    /// and the shown list in Items, and sorts, filters and searches them
    /// </summary>
    public class ContentItemsModel : BaseModel, IContentItemsModel
    {
        private List<ContentItem> _items;
        private bool _showSearchBar;

        public ContentItemsModel(AppSection section)
        {
            Section = section;
            Resources = App.I.Resources;
            Items = new List<ContentItem>();
            AllItems = new List<ContentItem>();
        }

        #region Properties

        public ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Items shown in the list
        /// </summary>
        public List<ContentItem> Items
        {
            get { return _items; }
            set
            {
                _items = value;
                // Only ItemsCollection is notified here, so callers that bind to Items raise that
                // name themselves, as SortData, SetNoData and ShowItems do.
                OnPropertyChanged(nameof(ItemsCollection));
            }
        }

        /// <summary>
        /// All loaded items, the source of search and filter
        /// </summary>
        public List<ContentItem> AllItems { get; set; }

        public ObservableCollection<ContentItem> ItemsCollection
        {
            // Each read copies Items into a new collection, so changing Items in place reaches the
            // view only once Items is set again.
            get { return Items == null ? null : new ObservableCollection<ContentItem>(Items); }
        }

        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate FooterTemplate { get; set; }
        public bool HeaderVisible { get; set; }
        public bool IsGrouped { get; set; }

        public bool ShowSearchBar
        {
            get { return _showSearchBar; }
            set
            {
                _showSearchBar = value;
                OnPropertyChanged(nameof(ShowSearchBar));
            }
        }

        public bool ShowAddContent { get; set; } = true;

        private bool _hasAddContent;
        public bool HasAddContent
        {
            get { return _hasAddContent; }
            set
            {
                _hasAddContent = value;
                OnPropertyChanged(nameof(HasAddContent));
            }
        }

        /// <summary>
        /// Text and command of an extra toolbar item of the list page; no item when the text is empty
        /// </summary>
        public string ToolbarItemText { get; set; }
        public Command ToolbarItemCommand { get; set; }

        /// <summary>
        /// Set once the page has loaded its content for the first time
        /// </summary>
        public bool RunOnce { get; set; }

        public Color BackgroundColor
        {
            get { return Color3; }
        }

        /// <summary>
        /// Raised when the list should scroll to its last item
        /// </summary>
        public event Action ScrollToEnd;

        #endregion Properties

        #region Commands

        public Command RefreshCommand
        {
            // RefreshCommand and RefreshCollectionCommand both reload through UpdateData, which
            // runs LoadContent.
            get { return new Command(() => UpdateData()); }
        }

        public Command SearchCommand
        {
            get { return new Command<string>(Search); }
        }

        public virtual ICommand RefreshCollectionCommand
        {
            get { return new Command(() => UpdateData()); }
        }

        public ICommand AppearingCollectionCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Loads only on the first appearance, and later appearances keep the list
                    // already loaded.
                    if (!RunOnce)
                        LoadContent();
                    RunOnce = true;
                });
            }
        }

        #endregion Commands

        #region Loading

        public virtual void LoadContent()
        {
            IsLoading = true;

            if (ItemTemplate == null)
            {
                // The list template is asked from TemplateFactory only while none is set.
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            ContentItemLoader.GetContentItems(null, Section, delegate (IList list)
            {
                // A null or empty result becomes the single no-data item.
                if ((list == null) || (list.Count == 0))
                {
                    SetNoData();
                }
                else
                {
                    // AllItems and Items start as the same list instance, and the cast throws if
                    // the loader hands back another list type. SortData may then replace Items
                    // with a new ordered list, after which FilterData runs.
                    AllItems = (List<ContentItem>)list;
                    Items = (List<ContentItem>)list;
                    SortData();
                    FilterData();
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// Loads the categories (contrib content) of the section as list items
        /// </summary>
        public virtual void LoadContribContent()
        {
            IsLoading = true;

            if (ItemTemplate == null)
            {
                ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
                OnPropertyChanged(nameof(ItemTemplate));
            }

            // Loads categories of the kind GetContribCategory picks for this section's id.
            ContribItemLoader.GetContribItems(GetContribCategory(), Section.Id, Section, delegate (IList list)
            {
                // A list of any other type counts as no data, because the as-cast yields null.
                var categories = list as List<MobileCMS_DTO.GenericObjects.Category>;
                if (categories == null || categories.Count == 0)
                {
                    SetNoData();
                }
                else
                {
                    // Converted categories become the full list. Unlike LoadContent, FilterData is
                    // not run here.
                    AllItems = ContribItemConvert.ConvertToContentItems(categories);
                    Items = AllItems;
                    SortData();
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// Kind of categories LoadContribContent loads
        /// </summary>
        protected virtual CategoryData GetContribCategory()
        {
            // Event sections always load event categories. Other sections take the first category
            // from CategoryList, or a plain Category when it has none.
            if (Section.SectionType == ContentType.Event)
                return new CategoryData(ContentType.EventCategory);

            return CategoryList.Get(Section).FirstOrDefault() ?? new CategoryData(ContentType.Category);
        }

        public virtual void UpdateData()
        {
            LoadContent();
        }

        public virtual void SortData()
        {
            if (Items == null)
                return;

            // Ascending date order takes precedence over name order, and both settings are read
            // for this section. With neither setting on, Items keeps the loaded order.
            if (App.Logic.GetBoolValue(Settings.SortByDateAscSetting, Section))
                Items = Items.OrderBy(x => x.PublishDate).ToList();
            else if (App.Logic.GetBoolValue(Settings.GenericListSortByNameSetting, Section))
                Items = Items.SortByTitle();

            OnPropertyChanged(nameof(Items));
        }

        public virtual void FilterData()
        {
        }

        /// <summary>
        /// Replaces the list with a single no-data item
        /// </summary>
        public void SetNoData()
        {
            // Swaps to the no-data template and shows one placeholder row titled by the
            // translation. AllItems is left as it was, so a later search or reset still works over
            // the loaded items.
            ItemTemplate = (DataTemplate)Resources["NoDataItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));

            Items = new List<ContentItem>
            {
                new ContentItem { Title = Translation["generic_nodata"], IsNoDataItem = true }
            };
            OnPropertyChanged(nameof(Items));
            IsLoading = false;
        }

        #endregion Loading

        #region Search

        public void Search(string text)
        {
            // AllItems is null only if a caller set it so, since the constructor and the loaders
            // give it a list.
            if (AllItems == null)
                return;

            if (string.IsNullOrEmpty(text))
            {
                ResetItems();
                return;
            }

            // Matches a case-insensitive substring in the current culture, so "park" finds a title
            // of "City Park". A null title or subtitle is skipped for that field.
            var found = AllItems.Where(x =>
                (x.Title != null && x.Title.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) ||
                (x.SubTitle != null && x.SubTitle.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();

            // Nothing found: the list shows its no-data line and keeps its own template for later.
            if (found.Count == 0)
            {
                // A second miss in a row finds ItemTemplate already set to the no-data template.
                // The ?? keeps the list template saved by the first miss instead of overwriting
                // it.
                _listTemplate = _listTemplate ?? ItemTemplate;
                SetNoData();
                return;
            }

            ShowItems(found);
        }

        public void ResetItems()
        {
            // Shows AllItems itself rather than a copy, so Items and AllItems are again one list.
            ShowItems(AllItems);
        }

        DataTemplate _listTemplate;

        void ShowItems(List<ContentItem> items)
        {
            // Puts back a template saved by a search miss, then clears it so that a later call
            // does not apply it again.
            if (_listTemplate != null)
            {
                ItemTemplate = _listTemplate;
                _listTemplate = null;
                OnPropertyChanged(nameof(ItemTemplate));
            }

            Items = items;
            OnPropertyChanged(nameof(Items));
        }

        #endregion Search

        #region Navigation

        public virtual void ItemSelected(object item)
        {
            OpenWebViewDetail(item);
        }

        /// <summary>
        /// Opens the detail page of the item
        /// </summary>
        public void OpenWebViewDetail(object item, bool animated = false)
        {
            var contentItem = item as ContentItem;
            // Selections that are not ContentItems, and the no-data placeholder, are ignored.
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            var page = PageFactory.GetDetailPage(Section, contentItem);
            if (page != null)
                Navigation.PushAsync(page, animated);
        }

        protected void OnScrollToEnd()
        {
            // Lets a subclass ask the page to scroll to the last item, and does nothing when no
            // handler is attached.
            ScrollToEnd?.Invoke();
        }

        #endregion Navigation

        protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Uses default equality for T. An equal value leaves the field alone, raises no notice
            // and returns false, while a change assigns, notifies the calling property's name and
            // returns true.
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
