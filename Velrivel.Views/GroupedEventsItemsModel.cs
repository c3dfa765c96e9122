/*
 * Narrows the base model's AllItems to events linked to the chosen category, then sorts them by
 * publish date and splits them into one group per calendar month. FilterData replaces AllItems in
 * place, and FilterGroupsData reads whatever AllItems holds at that moment to rebuild Items. When
 * nothing is left, SetNoData runs and Items and ItemTemplate keep their previous values. Taps go
 * through ItemSelected to open the item's web view detail.
 */
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public class GroupedEventsItemsModel : GroupedContentItemsModel
    {
        public GroupedEventsItemsModel(AppSection section) : base(section) {}

        public override void UpdateData()
        {
            base.UpdateData();

        }

        public override void FilterData()
        {
            // With no FilterSettings, AllItems is left untouched and no change notice is raised.
            if (FilterSettings != null)
            {
                List<Objects.ContentItem> filteredItems = new List<Objects.ContentItem>();
                // A missing category filter, or a ContribId of zero or less, keeps every item.
                // Otherwise an item stays only when at least one of its connections is a calendar
                // node with the filter's ContribId.
                if (FilterSettings.CategoryFilter != null && FilterSettings.CategoryFilter.ContribId > 0)
                {
                    foreach (Objects.ContentItem item in AllItems)
                    {
                        List<ContribConnection> list = item.Object.ContribConnections.FindAll((ContribConnection x) => x.ContentType == MobileCMS_DTO.ContentType.EventCategory && x.ContribId == FilterSettings.CategoryFilter.ContribId);
                        if (list.Count > 0)
                        {
                            filteredItems.Add(item);
                        }
                    }
                }
                else
                {
                    filteredItems.AddRange(AllItems);
                }

                // AllItems itself is replaced, so filtering a second time works on the already
                // narrowed list.
                AllItems = filteredItems;
                OnPropertyChanged("AllItems");
            }
        }

        public override void FilterGroupsData()
        {
            var groups = new ObservableCollection<GroupedItems>();
            // Sorting first puts items from the same month next to each other, so a single pass
            // can open a new group whenever the month or year changes.
            AllItems = AllItems.OrderBy(x => x.PublishDate).ToList();

            if (AllItems.Count < 1)
            {
                SetNoData();
            }
            else
            {
                // Zero matches no real month or year, so the first item always opens a group and
                // the empty group created below is discarded.
                int currentMonth = 0;
                int currentYear = 0;
                GroupedItems currentItem = new GroupedItems();

                foreach (var _item in AllItems)
                {
                    // Items from January, January and February of one year give two groups: the
                    // first holds two items and the second holds one. January of two different
                    // years gives two groups, because the year is compared too.
                    if (_item.PublishDate.Month != currentMonth || _item.PublishDate.Year != currentYear)
                    {
                        currentMonth = _item.PublishDate.Month;
                        currentYear = _item.PublishDate.Year;
                        currentItem = new GroupedItems();
                        groups.Add(currentItem);
                        // Four or more M letters give the full month name in the current culture,
                        // followed by the four-digit year.
                        currentItem.GroupName = _item.PublishDate.ToString("MMMMM yyyy");
                        currentItem.Add(_item);
                    }
                    else
                    {
                        currentItem.Add(_item);
                    }
                }

                Items = groups;
                OnPropertyChanged("Items");
                // The event cell template is set only when there are items to show.
                ItemTemplate = (DataTemplate)Resources["EventItemCellTemplate1"];
                OnPropertyChanged("ItemTemplate");
            }
        }

        public void OnItemTapped(object item)
        {
            ItemSelected(item);
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item);
        }
    }

    
}
