/*
 * Shows the list of push notifications. LoadData sets the item template and fetches, UpdateData
 * only fetches again, and selecting an item opens a dialog for it. The fetch goes through
 * NotificationItemLoader with a callback that converts the returned list to ContentItems and fills
 * in display values.
 */
using System;
using System.Collections.Generic;
using Velrivel.Views.Data.Convert;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using Microsoft.Maui.Controls;
using static System.String;

namespace Velrivel.Views.Models.Content
{
	public class MessageOverviewItemsModel : ItemsModel
	{

		public MessageOverviewItemsModel(ResourceDictionary resources) : base(resources)
		{
            Resources = resources;
		}

		
		


		public override void LoadData()
		{
            // Only LoadData sets the template; UpdateData just fetches again.
            ItemTemplate = (DataTemplate)Resources["PushOverviewItemTemplate1"];
		    OnPropertyChanged(nameof(ItemTemplate));

            GetPushMessages();
		}

        public override void ItemSelected(object item)
        {
            ShowDialogHelper.ShowDialog(this, item);
        }

        public override void UpdateData()
        {
            GetPushMessages();
        }

        public void GetPushMessages()
        {
            // IsLoading stays true until the loader invokes the callback, which resets it on both
            // the null and the non-null path.
            IsLoading = true;
            NotificationItemLoader.GetNotificationItems(list =>
            {
                IsLoading = false;
                if (list == null)
                {
                    // A null list marks the view as having no data, while an empty list still
                    // replaces Items with an empty list.
                    SetNoData();
                }
                else {
                   
                    var itemList = new List<ContentItem>(MessageItemConvert.ConvertToContentItem(list));

                    foreach (var item in itemList)
                    {
                        // Items without a Val1 get the translated generic label, and every item
                        // gets the same user and bell icons.
                        if (item.Val1 == null)
                            item.Val1 = Translation["generic"];
                        item.GroupIcon = ImageLoader.GetSvgImage("feather", "User");
                        item.TypeIcon = ImageLoader.GetSvgImage("feather", "Bell");
                    }

                    Items = itemList;
                    OnPropertyChanged(nameof(Items));
                }
            }, this);
            } 
        
    }


}
