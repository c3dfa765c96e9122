/*
 * Loads the category items of one section from the content service and exposes them as rows for
 * binding. The constructor shows a single placeholder row and starts the request at once. When the
 * completed event arrives, the whole Groups list is replaced, PropertyChanged is raised and the
 * optional callback runs. Each row keeps the service item's id as CategoryInt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MobileCMSServiceReference;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Forms
{
	public class ContentManagerCategoryModel : MainDataModel, INotifyPropertyChanged
	{
		Action _action;

		public ContentManagerCategoryModel(AppSection section, Action action)
		{
			Section = section;
			_action = action;
			Groups = new List<ClassBoardCategoryListItem> { new ClassBoardCategoryListItem { Title = "Bezig met Laden...", Section = section } };
			LoadCategories();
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

		public List<ClassBoardCategoryListItem> Groups { get; set; }

		void LoadCategories()
		{
			var request = new GetContribContentItemsRequest
			{
				AppId = UserData.GetInt("appid", 0),
				ContentType = MobileCMSServiceReference.ContentType.Category,
				SectionId = Section.Id
			};
			// The hash input is the content type name followed by the app id. For example,
			// Category with app id 12 gives "Category12". An app id missing from UserData counts
			// as 0.
			request.Hash = DataHelper.PasswordHash(request.ContentType.ToString() + request.AppId.ToString());

			var client = WcfClient.Get();
			client.GetContribContentItemsCompleted += (sender, e) =>
			{
				var groups = new List<ClassBoardCategoryListItem>();

				// A service error or missing content ends in one error row, but a successful empty
				// answer leaves Groups empty.
				if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result) || e.Result.Content == null)
				{
					groups.Add(new ClassBoardCategoryListItem { Title = "Problemen bij het laden", Section = Section });
				}
				else
				{
					var serializer = new ObjectSerializer();
					foreach (var content in e.Result.Content)
					{
						var category = serializer.DeserializeObject<Category>(content.Object);
						if (category == null)
							continue;

						groups.Add(new ClassBoardCategoryListItem
						{
							Title = category.Name,
							CategoryName = category.Name,
							CategoryInt = content.Id,
							Section = Section
						});
					}
				}

				// A new list is assigned instead of filling the old one, because List raises no
				// change events and the binding only sees the new rows through the notification.
				Groups = groups;
				NotifyPropertyChanged("Groups");

				if (_action != null)
					_action();
			};

			client.GetContribContentItemsAsync(request);
		}
	}
}
