/*
 * Builds the message inbox list from the content service in two chained asynchronous calls. The
 * constructor requests the interest categories, and only when that call succeeds does its callback
 * start the message request, so category names are ready when messages are titled. Each
 * notification becomes a Message with a title, an optional category name and a local time. When
 * combined groups are enabled, messages are kept only if they match the user's groups. The list is
 * then sorted newest first, and change events for Messages, ShowReceivingText and LoadingText
 * update the bound view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Microsoft.Maui.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using XLabs.Platform.Services.HttpClient;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMS_DTO.Objects;
using Velrivel.Forms;
using Velrivel.Core.PCL.Serializer;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO;
using Newtonsoft.Json;
using Velrivel.Views.Models.Content;

namespace Velrivel.Forms
{
	public class MessagesOverviewModel : MainDataModel, INotifyPropertyChanged
	{
		/// <summary>
		/// If the category call reports an error, GetPushMessages is never called, so Messages
		/// stays null.
		/// </summary>
		public MessagesOverviewModel(){
			GetInterestCategories();
		}

		/// <summary>
		/// Replaced as a whole on each load and raised by name through NotifyPropertyChanged,
		/// because these auto-properties do not raise change events themselves.
		/// </summary>
		public List<Message> Messages{get;set;}

        /// <summary>
        /// Sorted by Name and used to look up a category name from a notification's
        /// InterestCategory.
        /// </summary>
        public List<Category> InterestCategories { get; set; }
		public string LoadingText{get;set;}
		public bool ShowReceivingText{get;set;}

		/// <summary>
		/// Shows loading text right away, then fills Messages in the completion callback. It
		/// expects InterestCategories to be set already.
		/// </summary>
		public void GetPushMessages(){
			MobileCMSServiceReference.MobileCMSServiceClient client = DataHelper.GetWcfService();

			Messages = new List<Message>();

			var listIndex = 0;

			ShowReceivingText = true;
            LoadingText = Translation["generic_loading"];

            MobileCMSServiceReference.GetNotificationSummaryRequest req = new MobileCMSServiceReference.GetNotificationSummaryRequest();
            AppConfig cfg = DataHelper.GetAppConfig();

            req.AppId = cfg.AppId;
            req.BranchId = App.BranchData.GetSelectedBranchIdInt();
            // The request hash combines AppId with the selected branch id as a string.
            req.Hash = DataHelper.PasswordHash(req.AppId + DataHelper.GetSelectedBranchIdStr());

            client.GetNotificationSummaryCompleted += (sender, e) =>
			{
                if (e.Error == null && e.Result != null && e.Result.Notifications.Length > 0)
				{
                    foreach (var message in e.Result.Notifications)
					{
						Message item = new Message();
						item.Id = message.Id.HasValue ? message.Id.Value : 0;
						item.Text = message.Message;
						
						if (message.InterestCategory.HasValue)
						{
							// When several categories share the ContribId, the first one after the
							// name sort gives the name.
							var cats = InterestCategories.FindAll(x => x.ContribId == message.InterestCategory.Value);
							if (cats.Count > 0)
								item.Category = cats.First().Name;
						}

						// A missing date becomes the current time, so such messages sort to the
						// top.
						item.DateTime = message.Date.HasValue ? message.Date.Value.ToLocalTime() : DateTime.Now;
						item.DisplayCount = message.DisplayCount.HasValue ? message.DisplayCount : 0;
						item.Type = message.Type;

						// Notification titles use the matching app section's name when one is
						// found. Every other type gets the push title, with the category added
						// when there is one, e.g. "Push (Sport)".
						if (item.Type.ToLower() == "notification")
						{
							AppSection section = DataHelper.GetAppConfig().AppSections.Where(s => s.Id == message.SectionId).FirstOrDefault();
							if (section != null)
							{
								item.MessageTitle = string.Format(Translation["messages_type_notification_title"], section.Name);
							}
							else
							{
								item.MessageTitle = Translation["messages_type_notification"];
							}
						}
						else
						{
							item.MessageTitle = Translation["messages_type_push"];
							if (!string.IsNullOrEmpty(item.Category))
								item.MessageTitle = string.Format("{0} ({1})", Translation["messages_type_push"], item.Category);
						}

						// listIndex grows for every received notification, including filtered
						// ones, so kept messages can have gaps in ListIndex.
						item.ListIndex = listIndex;					

						string useCombindedGroups = DataHelper.GetAppConfigSetting("AppUseCombinedGroups");

						// The filter applies only when the setting is exactly "1" and the message
						// has a category. Messages without a category are always kept.
						if (!string.IsNullOrEmpty(useCombindedGroups) && useCombindedGroups == "1" && message.InterestCategory.HasValue)
						{							
							// (999 is text message from CMS to all user and 0 are notification so add them anyway)
							if (message.InterestCategory.Value == 999 || message.InterestCategory.Value == 0)
								Messages.Add(item);
							else
							{
								// Example: for category 12, the message is kept if any group in
								// GroupsList has a ContribConnection with ContribId 12. If the
								// list is null or empty, it is dropped.
								if (UsersGroupsModel.I.GroupsList != null && UsersGroupsModel.I.GroupsList.Count > 0)
								{
									foreach (Category g in UsersGroupsModel.I.GroupsList)
									{
										List<ContribConnection> subscribedGrp = g.ContribConnections.FindAll(x => x.ContribId == message.InterestCategory.Value);
										if (subscribedGrp.Count > 0)
										{
											Messages.Add(item);
											break;
										}
									}									
								}
							}
						}
						else
							Messages.Add(item);

						listIndex++;
					}					
				}

				// The list is sorted after filtering, so the newest date comes first no matter
				// what order the service used.
				Messages = (from x in Messages orderby x.DateTime descending select x).ToList();

                // Without an error but with no items, ShowReceivingText stays true, so the no-data
                // text replaces the loading text.
                if (e.Error != null)
				{
                    LoadingText = Translation["alert_dataerror"];
				}
                else if (e.Result == null || e.Result.Notifications.Length == 0)
				{
					LoadingText = Translation["generic_nodata"];
				}
				else {
					ShowReceivingText = false;
				}
				
				NotifyPropertyChanged("Messages");
				NotifyPropertyChanged("ShowReceivingText");
				NotifyPropertyChanged("LoadingText");
			};

			client.GetNotificationSummaryAsync(req);
		}

        public void GetInterestCategories()
        {
            MobileCMSServiceReference.MobileCMSServiceClient client = DataHelper.GetWcfService();

            ObjectSerializer serializer = new ObjectSerializer(new Type[] { typeof(Category) });

            client.GetContribContentItemsCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    ShowReceivingText = true;
                    LoadingText = Translation["alert_dataerror"];
                    NotifyPropertyChanged("ShowReceivingText");
                    NotifyPropertyChanged("LoadingText");
                }
                else
                {
                    // A new list is built on each success, and each item's ContribId is taken from
                    // the content item's Id.
                    InterestCategories = new List<Category>();

                    foreach (var cat in e.Result.Content)
                    {
                        Category interest = serializer.DeserializeObject<Category>(cat.Object);
                        interest.ContribId = cat.Id;
                        InterestCategories.Add(interest);
                    }
									
					InterestCategories = (from m in InterestCategories
                                  orderby m.Name
                                  select m).ToList();

                    GetPushMessages();

                }
            };


            MobileCMSServiceReference.GetContribContentItemsRequest req = new MobileCMSServiceReference.GetContribContentItemsRequest();
            req.AppId = DataHelper.GetAppConfig().AppId;

            // Categories are always requested with branch id 0, and that value is also part of the
            // hash.
            int? branchId = 0;
            req.BranchId = branchId;
            req.ContentType = (MobileCMSServiceReference.ContentType)Enum.Parse(typeof(MobileCMSServiceReference.ContentType), "InterestCategory");
            req.Hash = DataHelper.PasswordHash(req.ContentType.ToString() + req.AppId.ToString() + req.BranchId);

            client.GetContribContentItemsAsync(req);
        }
			

		/// <summary>
		/// A single inbox row. Category holds the resolved category name, not its id.
		/// </summary>
		public class Message : MainDataModel
		{
			public int ListIndex { get; set; }
			public int Id { get; set; }
			public string Text { get; set; }
			public DateTime? DateTime { get; set; }
			public int? DisplayCount { get; set; }
			public string Type { get; set; }
			public string MessageTitle { get; set; }
			public double CellHeight { get; set; }
			public string Category { get; set; }
		}

		#region PropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
			
	}


}
