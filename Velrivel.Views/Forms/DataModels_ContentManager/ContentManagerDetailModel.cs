/*
 * Adds editing to the new-item model. LoadContentObject puts an existing item into Edited and
 * fills the title, body, switch and picture list from it. UploadImageAsync then stores each later
 * picture as a blob and records it on Edited. LoadContentObject must run before UploadImageAsync,
 * which writes to Edited and to its connection list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Velrivel.AppLogic;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;

namespace Velrivel.Forms
{
	/// <summary>
	/// The model of the item editor (ContentManagerDetailPage): a new item's model on the item it loaded,
	/// whose pictures are uploaded as they are added; saving stores the item under its own id.
	/// </summary>
	public class ContentManagerDetailModel : ContentManagerNewPageModel
	{
		public ContentManagerDetailModel(AppSection section, Action action) : base(section, action)
		{
			Images = new ObservableCollection<PhotoModel>();
		}

		public string Header { get { return "Bericht bewerken"; } }

		public string BodyLabel { get { return "Tekst"; } }

		public string AddLabel { get { return "Opslaan"; } }

		public ObservableCollection<PhotoModel> Images { get; private set; }

		/// <summary>
		/// Free picture slots out of three: two loaded pictures leave 1.
		/// </summary>
		public int ItemPlacesLeft { get { return 3 - Images.Count; } }

		public void LoadContentObject(ContentObject content)
		{
			Edited = content;
			Title = content.Title;
			Body = content.Body;
			ClassBoardSwitch = content.Bool1;
			if (content.ContribConnections == null)
				content.ContribConnections = new List<ContribConnection>();
			// Only connections of the item's own content type that carry a file name count as
			// pictures. These match what UploadImageAsync adds when the section type equals the
			// item's type.
			foreach (var connection in content.ContribConnections.FindAll(x => x.ContentType == content.ContentType && !string.IsNullOrEmpty(x.Description)))
				Images.Add(new PhotoModel { FileName = connection.Description });
		}

		public void AddImage(PhotoModel photo)
		{
			Images.Add(photo);
		}

		public async Task UploadImageAsync(PhotoModel photo)
		{
			var upload = await BlobUploadHelper.UploadBlobAsync(Section.SectionType, photo.ImageBytes, Guid.NewGuid().ToString() + ".jpg", "image/jpeg");
			// A failed upload returns quietly, leaving the photo without a file name and Edited
			// unchanged.
			if (WcfClient.HasError(upload.Error) || upload.Result == null)
				return;

			photo.FileName = upload.Result.FileName;
			if (string.IsNullOrEmpty(Edited.ImageLarge))
			{
				Edited.ImageSmall = photo.FileName;
				Edited.ImageMedium = photo.FileName;
				Edited.ImageLarge = photo.FileName;
			}
			// The first upload on an item that has no image also becomes its image; later uploads
			// are only added as connections.
			Edited.ContribConnections.Add(new ContribConnection(0, Section.SectionType, photo.FileName));
		}
	}
}
