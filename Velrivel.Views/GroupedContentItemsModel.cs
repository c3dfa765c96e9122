/*
 * Loads a section's content items and shows them as groups for a grouped list. LoadContent fetches
 * the items through ContentItemLoader, then runs SortData, FilterData and FilterGroupsData on
 * AllItems in that order; each step is virtual, so a subclass can change sorting, filtering or
 * grouping. Items is replaced rather than changed in place, and a change notice is raised so bound
 * views pick up the new collection. An empty result shows one group holding a single no-data item,
 * which selection ignores.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    /// <summary>
    /// Model of a grouped list page: loads the content items of a section into AllItems and shows
    /// them in groups in Items
    /// </summary>
    public class GroupedContentItemsModel : BaseModel, IContentItemsModel
    {
        private bool _showSearchBar;

        public GroupedContentItemsModel(AppSection section)
        {
            Section = section;
            Resources = App.I.Resources;
            AllItems = new List<ContentItem>();
            Items = new ObservableCollection<GroupedItems>();
        }

        #region Properties

        public ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Groups shown in the list
        /// </summary>
        public ObservableCollection<GroupedItems> Items { get; set; }

        /// <summary>
        /// All loaded items, the source of the groups
        /// </summary>
        public List<ContentItem> AllItems { get; set; }

        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate GroupHeaderTemplate { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public DataTemplate FooterTemplate { get; set; }
        public bool HeaderVisible { get; set; }
        public bool IsGrouped { get { return true; } }

        public bool ShowSearchBar
        {
            get { return _showSearchBar; }
            set
            {
                _showSearchBar = value;
                OnPropertyChanged(nameof(ShowSearchBar));
            }
        }

        public Color BackgroundColor
        {
            get { return Color3; }
        }

        public Command RefreshCommand
        {
            // A new Command is built on every read; each runs UpdateData, which by default loads
            // everything again.
            get { return new Command(() => UpdateData()); }
        }

        #endregion Properties

        #region Loading

        public virtual void LoadContent()
        {
            IsLoading = true;

            // The template is looked up only while ItemTemplate is null, so a later load keeps
            // whatever template is already set.
            if (ItemTemplate == null)
            {
                ItemTemplate = TemplateFactory.Get(Section, Resources);
                OnPropertyChanged(nameof(ItemTemplate));
            }

            ContentItemLoader.GetContentItems(null, Section, delegate (IList list)
            {
                if ((list == null) || (list.Count == 0))
                {
                    SetNoData();
                }
                else
                {
                    // The loader's list must be a List<ContentItem>; any other IList makes this
                    // cast throw.
                    AllItems = (List<ContentItem>)list;
                    SortData();
                    FilterData();
                    FilterGroupsData();
                    IsLoading = false;
                }
            });
        }

        public virtual void LoadContribContent()
        {
        }

        public virtual void UpdateData()
        {
            LoadContent();
        }

        public virtual void SortData()
        {
            if (AllItems == null)
                return;

            // Ordering by title also sets the order of the groups built later, since grouping
            // keeps the order in which keys first appear.
            AllItems = AllItems.OrderBy(x => x.Title).ToList();
        }

        public virtual void FilterData()
        {
        }

        /// <summary>
        /// Puts AllItems into groups; by default one group per first letter of the title
        /// </summary>
        public virtual void FilterGroupsData()
        {
            if (AllItems == null || AllItems.Count < 1)
            {
                SetNoData();
                return;
            }

            // Titles apple, Avocado and banana give groups A and B, with both A titles in the
            // first; a null or empty title goes to a group with an empty name.
            var groups = AllItems
                .GroupBy(x => string.IsNullOrEmpty(x.Title) ? string.Empty : x.Title.Substring(0, 1).ToUpper())
                .Select(x => new GroupedItems(x) { GroupName = x.Key });

            Items = new ObservableCollection<GroupedItems>(groups);
            OnPropertyChanged(nameof(Items));
        }

        /// <summary>
        /// Replaces the list with one group holding a single no-data item
        /// </summary>
        public void SetNoData()
        {
            // The no-data template is read from Resources under NoDataItemTemplate1, so the
            // dictionary must hold that key.
            ItemTemplate = (DataTemplate)Resources["NoDataItemTemplate1"];
            OnPropertyChanged(nameof(ItemTemplate));

            var group = new GroupedItems { GroupName = string.Empty };
            group.Add(new ContentItem { Title = Translation["generic_nodata"], IsNoDataItem = true });
            Items = new ObservableCollection<GroupedItems> { group };
            OnPropertyChanged(nameof(Items));
            // IsLoading is cleared here as well, because the empty-result branch of LoadContent
            // never reaches its own reset.
            IsLoading = false;
        }

        #endregion Loading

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
            // Anything that isn't a ContentItem opens nothing, and neither does the no-data item;
            // PageFactory may also return null, in which case nothing is pushed.
            if (contentItem == null || contentItem.IsNoDataItem)
                return;

            var page = PageFactory.GetDetailPage(Section, contentItem);
            if (page != null)
                Navigation.PushAsync(page, animated);
        }

        #endregion Navigation
    }
}
