/*
 * A base view-model for list pages. Subclasses fill Items and override the LoadData, UpdateData,
 * ItemSelected and SortData hooks. Item templates are looked up by key in the ResourceDictionary
 * given at construction. SetNoData swaps in a placeholder template and item. SettingsItem extends
 * BaseItem with a description and a SettingsType.
 */
using Velrivel.Models;
using Velrivel.Views.Controls;
using Velrivel.Views.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public class ItemsModel : Velrivel.Models.BaseModel
    {

        public IList Items { get; set; }
        public List<BaseItem> BaseItems { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public DataTemplate FooterTemplate { get; set; }
        public ResourceDictionary Resources { get; set; }
        /// <summary>
        /// The dictionary must contain "SimpleItemTemplate1"; the indexer throws if the key is
        /// missing.
        /// </summary>
        public ItemsModel(ResourceDictionary resources)
        {
            Resources = resources;
            ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
            OnPropertyChanged("ItemTemplate");
        }
        public virtual void LoadData()
        {

        }
        public virtual void UpdateData()
        {
            IsLoading = false;
        }
        public virtual void ItemSelected(object item)
        {
            
        }
        public virtual void SortData()
        {
            
        }
        /// <summary>
        /// Acts only when Items is null or empty. It replaces Items with a one-item list whose
        /// title is the translated "generic_nodata" text. The properties here are plain
        /// auto-properties, so each change is announced by hand.
        /// </summary>
        public void SetNoData()
        {
            if (Items == null || Items.Count == 0)
            {
                ItemTemplate = (DataTemplate)Resources["NoDataItemTemplate1"];
                OnPropertyChanged("ItemTemplate");
                IsLoading = false;
                // A fresh list is needed because Items may be null at this point.
                Items = new List<BaseItem>();
                Items.Add(new BaseItem { Title = Translation["generic_nodata"] });
                OnPropertyChanged("Items");
            }
        }
    }

    public class SettingsItem : BaseItem
    {
        public string Description { get; set; }
        public SettingsType Type { get; set; }
    }
}
