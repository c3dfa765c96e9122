using MobileCMS_DTO.Objects;

namespace Velrivel.Forms
{
	/// <summary>
	/// Base of the content manager's item editor: a page of a section with the model of its item.
	/// </summary>
	public class ContentManagerBasePage : CContentPage
	{
		protected ContentManagerBaseModel model;

		public ContentManagerBasePage(AppSection section) : base(section)
		{
		}

		/// <summary>
		/// The parts have no video recorder (the media picker takes pictures only), so no video is added.
		/// </summary>
		protected void RecordVlog()
		{
		}
	}
}
