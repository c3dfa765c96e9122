/*
 * Loads a section's feed of content items through ContentItemLoader, sorts them by date in a
 * direction chosen per section, and then filters them. Tapping an item opens it in a web view
 * detail. UpdateData reloads the feed by running the same path again.
 */
using System.Collections;
using System.Collections.Generic;
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
  public class FeedItemsModel : ContentItemsModel, IContentItemsModel
  {
    public FeedItemsModel(AppSection section) : base(section)
    {
    }

    public override void LoadContent()
    {
      IsLoading = true;

      // The template is built only on the first load, so repeated refreshes reuse it and raise no
      // extra change notification.
      if (ItemTemplate == null)
      {
        ItemTemplate = TemplateFactory.Get(Section, Resources);
        OnPropertyChanged("ItemTemplate");
      }

      ContentItemLoader.GetContentItemsFeed(Section, delegate (IList list)
      {
        // Both null and an empty result take the no-data path, and this branch leaves IsLoading
        // untouched.
        if ((list == null) || (list.Count == 0))
        {
          SetNoData();
        }
        else
        {
          // The casts require the loader to hand back a List<ContentItem>; any other IList type
          // throws InvalidCastException here. Sorting runs before filtering.
          AllItems = (List<ContentItem>) list;
          Items = (List<ContentItem>) list;
          SortData();
          FilterData();
          IsLoading = false;
        }
      }, null);
    }

    public override void UpdateData()
    {
      LoadContent();
    }

    public override void SortData()
    {
      // A true setting gives oldest first, and false or unset gives the default date order.
      Items = App.Logic.GetBoolValue(Settings.SortByDateAscSetting, Section)
        ? Items.SortByDateAsc()
        : Items.SortByDate();

      OnPropertyChanged("Items");
    }

    public void OnItemTapped(object item)
    {
      ItemSelected(item);
    }

    public override void ItemSelected(object item)
    {
      OpenWebViewDetail(item, true);
    }
  }
}
