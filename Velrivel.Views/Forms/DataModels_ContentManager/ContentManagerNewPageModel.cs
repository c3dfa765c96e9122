/*
 * Creates or updates one content item of the section and sends it to the content service.
 * UploadContentItem checks that a body was entered and fills a ContentObject from the form, using
 * Edited when editing and a new object otherwise. It uploads the picked images one after another
 * as blobs and records them on the object, then serializes it into an AddContentItemRequest.
 * Loading is true from the first upload until the service answers, and it blocks a second save
 * meanwhile. After a successful save the shared body text is cleared, PopBack is set and the
 * callback runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using MobileCMSServiceReference;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Views.Helper;
using DtoContentType = MobileCMS_DTO.ContentType;

namespace Velrivel.Forms
{
	public class ContentManagerNewPageModel : ContentManagerBaseModel, INotifyPropertyChanged
	{
		Action _action;
		string _title = string.Empty;
		bool _loading;
		bool _loading2;
		bool _loading3;

		/// <summary>
		/// The item that is edited (ContentManagerDetailModel), saved under its id; null for a new item.
		/// </summary>
		protected ContentObject Edited;

		public ContentManagerNewPageModel(AppSection section, Action action)
		{
			Section = section;
			_action = action;
			// 999 marks that no branch was chosen. UploadContentItem adds a branch only for values
			// other than 999 and 0.
			BranchId = 999;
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

		public string Title
		{
			get { return _title; }
			set { _title = value; NotifyPropertyChanged("Title"); }
		}

		/// <summary>
		/// The text is kept in AppData, so the body page can edit it and this page shows it on return.
		/// </summary>
		public string Body
		{
			get { return AppData.I.BodyText; }
			set { AppData.I.BodyText = value; NotifyPropertyChanged("Body"); }
		}

		public int BranchId { get; set; }

		public bool ClassBoardSwitch { get; set; }

		public bool PopBack { get; set; }

		public byte[] ImageBytes { get; set; }
		public byte[] ImageBytes1 { get; set; }
		public byte[] ImageBytes2 { get; set; }
		public byte[] ImageBytes3 { get; set; }

		public bool Loading
		{
			get { return _loading; }
			set { _loading = value; NotifyPropertyChanged("Loading"); }
		}

		public bool Loading2
		{
			get { return _loading2; }
			set { _loading2 = value; NotifyPropertyChanged("Loading2"); }
		}

		public bool Loading3
		{
			get { return _loading3; }
			set { _loading3 = value; NotifyPropertyChanged("Loading3"); }
		}

		public async void UploadContentItem()
		{
			if (Loading)
				return;

			// The fixed prompt text counts as an empty body, and so does whitespace.
			if (string.IsNullOrWhiteSpace(Body) || Body == "Voer hier uw tekst in")
			{
				await Application.Current.MainPage.DisplayAlert("Bericht", "Voer eerst een tekst in", "Ok");
				return;
			}

			Loading = true;
			var contentType = Section.SectionType;

			// An edited item keeps its id, images and connections; only the fields set below are
			// overwritten.
			var contentObject = Edited ?? new ContentObject(Title ?? string.Empty, string.Empty, Body);
			contentObject.Title = Title ?? string.Empty;
			contentObject.Body = Body;
			contentObject.ContentType = contentType;
			contentObject.SectionId = Section.Id;
			// A new item is stamped with the current UTC time, while an edited item keeps its
			// original date.
			if (Edited == null)
				contentObject.PublishDate = DateTime.UtcNow;
			contentObject.ContentStatus = MobileCMS_DTO.ContentStatus.Published;
			contentObject.Bool1 = ClassBoardSwitch;
			// Sections with categories (reached through the category list) file the item under the chosen category.
			if (contentType == DtoContentType.ExternalLink || contentType == DtoContentType.Inzendingen)
				contentObject.ContribConnection2 = UserData.GetInt("categoryint", 0);
			if (contentObject.ContribConnections == null)
				contentObject.ContribConnections = new List<ContribConnection>();
			if (BranchId != 999 && BranchId != 0)
				contentObject.Branches = new List<int> { BranchId };

			// Each picked image is stored as a blob; the first one is the item's image, every one is a connection of the item.
			var images = new List<byte[]> { ImageBytes1, ImageBytes2, ImageBytes3 };
			// Images upload in the order ImageBytes1 to ImageBytes3, skipping empty slots. A
			// failed upload ends the save with an alert, and nothing is sent to the content
			// service.
			foreach (var bytes in images)
			{
				if (bytes == null)
					continue;

				var upload = await BlobUploadHelper.UploadBlobAsync(contentType, bytes, Guid.NewGuid().ToString() + ".jpg", "image/jpeg");
				if (WcfClient.HasError(upload.Error) || upload.Result == null)
				{
					Loading = false;
					await Application.Current.MainPage.DisplayAlert("Uploaden mislukt", "De afbeelding kon niet worden verstuurd", "Ok");
					return;
				}

				// On an edited item that already has an image, new uploads are only added as
				// connections.
				if (string.IsNullOrEmpty(contentObject.ImageLarge))
				{
					contentObject.ImageSmall = upload.Result.FileName;
					contentObject.ImageMedium = upload.Result.FileName;
					contentObject.ImageLarge = upload.Result.FileName;
				}
				contentObject.ContribConnections.Add(new ContribConnection(0, contentType, upload.Result.FileName));
			}

			// The item's ContentId is sent as Id, so saving an edited item stores it under the
			// same id.
			var request = new AddContentItemRequest
			{
				AppId = UserData.GetInt("appid", 0),
				Item = new Content
				{
					Id = contentObject.ContentId,
					AppId = UserData.GetInt("appid", 0),
					SectionId = Section.Id,
					ContentStatus = (int)MobileCMS_DTO.ContentStatus.Published,
					ContentType = (int)contentType,
					PublishDate = contentObject.PublishDate,
					AddDate = DateTime.UtcNow,
					ContentObject = new ObjectSerializer().SerializeObject(contentObject)
				}
			};

			var client = WcfClient.Get();
			client.AddContentItemCompleted += (sender, e) =>
			{
				// Loading is reset before the result is checked, so the user can retry after a
				// failure.
				Loading = false;

				if (WcfClient.HasError(e.Error) || !e.Result)
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert("Versturen mislukt", "Het bericht kon niet worden toegevoegd", "Ok");
					});
					return;
				}

				// This clears the body text kept in AppData, so the next new item starts empty.
				Body = null;
				ContentManagerItemListPage.addedMessage = true;
				// PopBack is set before the callback runs, so the callback can read it.
				PopBack = true;
				if (_action != null)
					_action();
			};

			client.AddContentItemAsync(request);
		}
	}
}
