using MobileCMS_DTO;

namespace Velrivel.Forms
{
	/// <summary>
	/// Section types the content manager treats apart.
	/// </summary>
	public static class SectionTypes
	{
		public const ContentType CLASSBOARD = ContentType.ClassBoard;
	}

	/// <summary>
	/// The same under the names of the item editor (ContentManagerDetailPage), which treats the class board as NewPage does.
	/// </summary>
	public static class Constants
	{
		public static class ContentManagerTypes
		{
			public const ContentType DISCOUNTS = SectionTypes.CLASSBOARD;
		}
	}
}
