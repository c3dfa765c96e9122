/*
 * Fetches the content items of a section and turns each into a row with its title and publish date
 * for binding. The constructor shows a placeholder row and starts the first load. LoadData can be
 * called again to refresh, and BusyLoading makes a call do nothing while a request is still
 * running. Each completed load replaces Items, raises PropertyChanged and runs the optional
 * callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MobileCMSServiceReference;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Forms
{
	public class ContentManagerItemListModel : MainDataModel, INotifyPropertyChanged
	{
		Action _action;

		public ContentManagerItemListModel(AppSection section, Action action)
		{
			Section = section;
			_action = action;
			Items = new List<ContentListItem> { new ContentListItem { Title = "Bezig met laden..." } };
			LoadData(section);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public AppSection Section { get; set; }

		public List<ContentListItem> Items { get; set; }

		/// <summary>
		/// Set while a load runs; LoadData does nothing while it is set.
		/// </summary>
		public bool BusyLoading { get; set; }

		public void LoadData(AppSection section)
		{
			if (BusyLoading)
				return;
			BusyLoading = true;

			var request = new GetContentItemsRequest
			{
				AppId = UserData.GetInt("appid", 0),
				SectionId = section.Id
			};
			// Section ids are strings, so the hash input is the section id followed by the app id
			// as text. For example, "s7" and 12 give "s712".
			request.Hash = DataHelper.PasswordHash(request.SectionId + request.AppId);

			var client = WcfClient.Get();
			client.GetContentItemsCompleted += (sender, e) =>
			{
				var items = new List<ContentListItem>();

				if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result) || e.Result.ContentItems == null)
				{
					items.Add(new ContentListItem { Title = "Problemen bij het laden" });
				}
				else
				{
					var serializer = new ObjectSerializer();
					var categoryInt = UserData.GetInt("categoryint", 0);

					foreach (var content in e.Result.ContentItems)
					{
						var obj = serializer.DeserializeObject<ContentObject>(content.ContentObject);
						if (obj == null)
							continue;
						// The service item's id is copied onto the object, so saving it through
						// ContentManagerNewPageModel stores it under the same id.
						obj.ContentId = content.Id;

						// A list reached through the category list shows only the items of the chosen category.
						if ((section.SectionType == MobileCMS_DTO.ContentType.Inzendingen || section.SectionType == MobileCMS_DTO.ContentType.ExternalLink) && obj.ContribConnection2 != categoryInt)
							continue;

						items.Add(new ContentListItem
						{
							Title = obj.Title,
							SubTitle = obj.PublishDate.ToString("dd-MM-yyyy"),
							ContentObject = obj
						});
					}

					// A successful load with no matching items shows one notice row.
					if (items.Count == 0)
						items.Add(new ContentListItem { Title = "Geen items gevonden" });
				}

				Items = items;
				// The flag is cleared before the notification and the callback, so either of them
				// may start the next load.
				BusyLoading = false;
				NotifyPropertyChanged("Items");

				if (_action != null)
					_action();
			};

			client.GetContentItemsAsync(request);
		}
	}
}
