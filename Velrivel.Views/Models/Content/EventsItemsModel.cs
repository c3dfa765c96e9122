/*
 * Content list model for event sections. UpdateData reloads through the base class. SortData
 * switches to the event cell template, orders items by publish date with the earliest first, and
 * falls back to the no-data state when the list is empty. FilterData narrows the list to one event
 * category. Taps go through ItemSelected, which opens real items in the base web-view detail and
 * ignores the no-data placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages;
using Velrivel.Views.Pages.Detail;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class EventsItemsModel : ContentItemsModel, IContentItemsModel
    {
        
        public EventsItemsModel(AppSection section) : base(section)
        {
        }

        public override void UpdateData()
        {
            LoadContent();
        }

        public override void SortData()
        {
            ItemTemplate = (DataTemplate) Resources["EventItemCellTemplate1"];
            OnPropertyChanged("ItemTemplate");
            // OrderBy is stable and ascending, so items with the same publish date keep their
            // current relative order.
            Items = Items.OrderBy(x => x.PublishDate).ToList();
            OnPropertyChanged("Items");
            if (Items.Count < 1)
            {
                SetNoData();
            }
        }

        public override void FilterData()
        {
            if (FilterSettings != null)
            {
                List<ContentItem> ci = new List<ContentItem>();
                // Category filtering needs a positive ContribId and a loaded Object on the first
                // item; otherwise every item is kept unchanged.
                if (FilterSettings.CategoryFilter != null
                    && FilterSettings.CategoryFilter.ContribId > 0
                    && Items.Any()
                    && Items.First().Object != null)
                {
                    foreach (var item in Items)
                    {
                        // An item is kept when any of its connections is an EventCategory link to
                        // the chosen ContribId. For example, with ContribId 5, an (EventCategory,
                        // 5) connection keeps the item, while an item with only (EventCategory, 3)
                        // is dropped.
                        List<ContribConnection> connList = item.Object
                                                               .ContribConnections
                                                               .FindAll(x => x.ContentType == MobileCMS_DTO.ContentType.EventCategory && x.ContribId == FilterSettings.CategoryFilter.ContribId);
                        if (connList.Count > 0)
                            ci.Add(item);
                    }
                }
                else
                    ci.AddRange(Items);
                // Both branches replace Items with a new list, and the property change lets bound
                // views refresh.
                Items = ci;
                OnPropertyChanged("Items");
            }         
        }

        public void OnItemTapped(object item)
        {
            ItemSelected(item);
        }

        public override void ItemSelected(object item)
        {
            var cItem = (ContentItem)item;
            if (!cItem.IsNoDataItem)
            {
                OpenWebViewDetail(item, true);
            }
            
        }

        private void CheckSingleItem()
        {
            if (Items.Count == 1)
            {
                // With exactly one item, this removes the page directly below the current one, so
                // back navigation skips it; the stack must hold at least two pages.
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
            }
        }
    }
}
