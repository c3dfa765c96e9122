using Velrivel.Views.Objects;

namespace Velrivel.Forms
{
	/// <summary>
	/// Base of the content manager's item models.
	/// </summary>
	public class ContentManagerBaseModel : MainDataModel
	{
		/// <summary>
		/// A picture of an item: its bytes while it uploads, then its file on the blob storage.
		/// </summary>
		public class PhotoModel : NotifyPropertyChanged
		{
			bool _loading;
			string _fileName;

			public byte[] ImageBytes { get; set; }

			public bool Loading
			{
				get { return _loading; }
				set { _loading = value; OnPropertyChanged(); }
			}

			public string FileName
			{
				get { return _fileName; }
				set { _fileName = value; OnPropertyChanged(); }
			}
		}
	}
}
