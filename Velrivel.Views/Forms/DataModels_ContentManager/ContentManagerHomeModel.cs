/*
 * Builds the content manager's start list from the sections of the app configuration whose type
 * can be edited, leaving out those listed as disabled in UserData. The constructor shows a
 * placeholder row and makes sure the configuration is loaded. It then builds the list on the main
 * thread, replaces Items, raises PropertyChanged and runs the optional callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Velrivel.Core.PCL;

namespace Velrivel.Forms
{
	public class ContentManagerHomeModel : MainDataModel, INotifyPropertyChanged
	{
		Action _action;
		string _logoutlabel = string.Empty;

		/// <summary>
		/// The section types the content manager can add items to.
		/// </summary>
		static readonly ContentType[] EditableTypes =
		{
			ContentType.News, ContentType.PhotoGallery, ContentType.ClassBoard, ContentType.ExternalLink,
			ContentType.Fotos, ContentType.Inzendingen
		};

		public ContentManagerHomeModel(AppSection section, Action action)
		{
			Section = section;
			_action = action;
			Items = new List<AppSectionListItem> { new AppSectionListItem { Title = "Bezig met Laden..." } };

			// Loaded after construction, so the page's callback finds its model.
			if (AppData.I.Config == null)
				AppData.I.LoadAppConfig(true, () => Device.BeginInvokeOnMainThread(LoadSections));
			else
				Device.BeginInvokeOnMainThread(LoadSections);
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

		public List<AppSectionListItem> Items { get; set; }

		public string LogoutLabel
		{
			get { return _logoutlabel; }
			set { _logoutlabel = value; NotifyPropertyChanged("LogoutLabel"); }
		}

		void LoadSections()
		{
			var items = new List<AppSectionListItem>();

			// If there is still no configuration after loading, the list gets a single error row.
			if (AppData.I.Config == null)
			{
				items.Add(new AppSectionListItem { Title = "Problemen bij het laden" });
			}
			else
			{
				// The setting is one string of section ids, split on commas or semicolons with
				// empty parts dropped. For example, "a1;b2,,c3" gives a1, b2 and c3. Only exact id
				// matches are skipped below.
				var disabled = UserData.GetString("disabledsections", "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);

				foreach (var appSection in AppData.I.Config.AppSections.Where(x => EditableTypes.Contains(x.SectionType)))
				{
					if (disabled.Contains(appSection.Id))
						continue;

					// Photo gallery sections are marked NotSinglePage; every other editable type
					// is not.
					items.Add(new AppSectionListItem
					{
						Title = appSection.Name ?? string.Empty,
						Id = appSection.Id,
						Section = appSection,
						NotSinglePage = appSection.SectionType == ContentType.PhotoGallery,
						BgColor = Colors.White
					});
				}

				// When nothing editable is left, the list shows one translated notice row instead
				// of staying empty.
				if (items.Count == 0)
					items.Add(new AppSectionListItem { Title = Translation["pi_no_items"] });
			}

			Items = items;
			NotifyPropertyChanged("Items");

			if (_action != null)
				_action();
		}
	}
}
