/*
 * Builds and saves a photo album item of a gallery section. GetCategories loads the gallery
 * categories for the picker. UploadImage sends one picture as a blob and reports it through
 * NewPicture and the upload callback. UploadPhotoGallery writes the album with the pictures passed
 * in, a branch and a category, and leaves the page once the service has stored it. ButtonEnabled
 * is false while an upload or a save runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MobileCMSServiceReference;
using MobileCMS_DTO.GenericObjects;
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
	public class ContentManagerPhotoDetailModel : MainDataModel, INotifyPropertyChanged
	{
		Action _imageUploaded;
		Action _categoriesLoaded;
		string _title = string.Empty;
		string _sectionTitle = string.Empty;
		string _categoryLabel = string.Empty;
		bool _buttonEnabled;
		bool _showCategory;

		public ContentManagerPhotoDetailModel(AppSection section, ContentObject contentObj, Action imageUploaded, Action categoriesLoaded)
		{
			Section = section;
			ContentObject = contentObj;
			_imageUploaded = imageUploaded;
			_categoriesLoaded = categoriesLoaded;
			// The list starts empty so the category check in UploadPhotoGallery works before
			// GetCategories has answered.
			categoryItems = new List<Category>();
			// -1 means no picture is marked for replacement.
			indexImage = -1;
			// 999 marks that no branch was chosen. UploadPhotoGallery adds a branch connection
			// only for other non-zero values.
			BranchId = 999;
			ImagesSaved = true;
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

		public ContentObject ContentObject { get; set; }

		public string Title
		{
			get { return _title; }
			set { _title = value; NotifyPropertyChanged("Title"); }
		}

		public string SectionTitle
		{
			get { return _sectionTitle; }
			set { _sectionTitle = value; NotifyPropertyChanged("SectionTitle"); }
		}

		public string CategoryLabel
		{
			get { return _categoryLabel; }
			set { _categoryLabel = value; NotifyPropertyChanged("CategoryLabel"); }
		}

		public bool ButtonEnabled
		{
			get { return _buttonEnabled; }
			set { _buttonEnabled = value; NotifyPropertyChanged("ButtonEnabled"); }
		}

		public bool showCategory
		{
			get { return _showCategory; }
			set { _showCategory = value; NotifyPropertyChanged("showCategory"); }
		}

		public List<Category> categoryItems { get; set; }

		/// <summary>
		/// Index in the category picker; 0 is "Geen categorie", so category n of categoryItems is index n + 1.
		/// </summary>
		public int categoryIndex { get; set; }

		public int BranchId { get; set; }

		public byte[] ImageBytes { get; set; }

		/// <summary>
		/// False while uploaded pictures are not yet saved in the album.
		/// </summary>
		public bool ImagesSaved { get; set; }

		/// <summary>
		/// The picture of the last upload.
		/// </summary>
		public ContribConnection NewPicture { get; set; }

		/// <summary>
		/// Set by ReuploadImage: the next upload replaces the picture at indexImage.
		/// </summary>
		public bool reupload { get; set; }

		public int indexImage { get; set; }

		public void GetCategories()
		{
			var request = new GetContribContentItemsRequest
			{
				AppId = UserData.GetInt("appid", 0),
				ContentType = MobileCMSServiceReference.ContentType.GalleryCategory
			};
			// This uses the same hash scheme as the category list, the content type name followed
			// by the app id. Unlike that list, no section id is sent.
			request.Hash = DataHelper.PasswordHash(request.ContentType.ToString() + request.AppId.ToString());

			var client = WcfClient.Get();
			client.GetContribContentItemsCompleted += (sender, e) =>
			{
				var items = new List<Category>();
				// On any error categoryItems becomes empty and the callback still runs, so the
				// page is told either way.
				if (!WcfClient.HasError(e.Error) && !WcfClient.HasNullResult(e.Result) && e.Result.Content != null)
				{
					var serializer = new ObjectSerializer();
					foreach (var content in e.Result.Content)
					{
						var category = serializer.DeserializeObject<Category>(content.Object);
						if (category == null)
							continue;
						// A category without its own ContribId takes the service item's id. That
						// id is what the album later stores as its category.
						if (category.ContribId == 0)
							category.ContribId = content.Id;
						items.Add(category);
					}
				}

				categoryItems = items;
				if (_categoriesLoaded != null)
					_categoriesLoaded();
			};

			client.GetContribContentItemsAsync(request);
		}

		public void UploadImage(byte[] bytes)
		{
			if (bytes == null)
				return;

			ButtonEnabled = false;
			// Each upload is named with a new GUID plus .jpg, so no two uploads share a file name.
			BlobUploadHelper.UploadBlob(DtoContentType.PhotoGallery, bytes, "image/jpeg", Guid.NewGuid().ToString() + ".jpg", e =>
			{
				ButtonEnabled = true;

				if (WcfClient.HasError(e.Error) || e.Result == null || string.IsNullOrEmpty(e.Result.FileName))
				{
					// A failed upload cancels any pending replacement, so the next picture is not
					// taken as one. indexImage keeps its old value.
					reupload = false;
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert("Uploaden mislukt", "De foto kon niet worden verstuurd", "Ok");
					});
					return;
				}

				// NewPicture holds only the latest upload, so it must be read in the callback
				// before another upload starts.
				NewPicture = new ContribConnection(0, DtoContentType.PhotoGallery, e.Result.FileName);
				if (_imageUploaded != null)
					_imageUploaded();
			});
		}

		public void ReuploadImage(byte[] bytes, int index)
		{
			// Both values are set before the upload, so the upload callback can tell a replacement
			// from a new picture.
			reupload = true;
			indexImage = index;
			UploadImage(bytes);
		}

		public void UploadPhotoGallery(ContentObject content, List<ContribConnection> pictures)
		{
			if (string.IsNullOrWhiteSpace(Title))
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					await Application.Current.MainPage.DisplayAlert("Foto album", "Geef het album eerst een titel", "Ok");
				});
				return;
			}

			ButtonEnabled = false;
			var album = content ?? new ContentObject(Title, string.Empty, string.Empty);
			album.Title = Title;
			album.ContentType = DtoContentType.PhotoGallery;
			album.SectionId = Section.Id;
			album.ContentStatus = MobileCMS_DTO.ContentStatus.Published;
			if (content == null)
				album.PublishDate = DateTime.UtcNow;

			var connections = new List<ContribConnection>();
			// An edited album keeps its connections of other types. For example, existing [picture
			// A, branch 5, other X] with pictures [B, C] and BranchId 8 become [X, B, C, branch
			// 8].
			if (content != null && content.ContribConnections != null)
				connections.AddRange(content.ContribConnections.FindAll(x => x.ContentType != DtoContentType.PhotoGallery && x.ContentType != DtoContentType.Branch));
			connections.AddRange(pictures);
			if (BranchId != 999 && BranchId != 0)
				connections.Add(new ContribConnection(BranchId, DtoContentType.Branch));
			album.ContribConnections = connections;

			// The first picture becomes the cover; with no pictures an edited album keeps its old
			// cover.
			if (pictures.Count > 0)
			{
				album.ImageSmall = pictures[0].Description;
				album.ImageMedium = pictures[0].Description;
				album.ImageLarge = pictures[0].Description;
			}

			// Picker index n maps to categoryItems[n - 1], so index 2 picks the second category.
			// With index 0 or out of range, a new album falls back to the stored gallery group if
			// it is non-zero, and an edited album keeps its old category.
			if (categoryIndex > 0 && categoryIndex <= categoryItems.Count)
				album.ContribConnection2 = categoryItems[categoryIndex - 1].ContribId;
			else if (content == null && UserData.GetInt("gallerygroupid", 0) != 0)
				album.ContribConnection2 = UserData.GetInt("gallerygroupid", 0);

			// A new album is sent with Id 0 and an edited one with its ContentId.
			var request = new AddContentItemRequest
			{
				AppId = UserData.GetInt("appid", 0),
				Item = new Content
				{
					Id = content != null ? content.ContentId : 0,
					AppId = UserData.GetInt("appid", 0),
					SectionId = Section.Id,
					ContentStatus = (int)MobileCMS_DTO.ContentStatus.Published,
					ContentType = (int)DtoContentType.PhotoGallery,
					PublishDate = album.PublishDate,
					AddDate = DateTime.UtcNow,
					ContentObject = new ObjectSerializer().SerializeObject(album)
				}
			};

			var client = WcfClient.Get();
			client.AddContentItemCompleted += (sender, e) =>
			{
				ButtonEnabled = true;

				if (WcfClient.HasError(e.Error) || !e.Result)
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						await Application.Current.MainPage.DisplayAlert("Opslaan mislukt", "Het album kon niet worden opgeslagen", "Ok");
					});
					return;
				}

				ImagesSaved = true;
				// The page is left only after the user closes the confirmation alert.
				Device.BeginInvokeOnMainThread(async () =>
				{
					await Application.Current.MainPage.DisplayAlert("Foto album", "Het album is opgeslagen", "Ok");
					await Application.Current.MainPage.Navigation.PopAsync(true);
				});
			};

			client.AddContentItemAsync(request);
		}
	}
}
