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
}
