using Microsoft.Maui.Controls;

namespace Velrivel.Forms.DataTemplates
{
	/// <summary>
	/// Picks the template of an item's media: a picture's, else a video's.
	/// </summary>
	public class BlobModelDataTemplateSelector : DataTemplateSelector
	{
		public DataTemplate PhotoTemplate { get; set; }

		public DataTemplate VideoTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			return item is ContentManagerBaseModel.PhotoModel ? PhotoTemplate : VideoTemplate;
		}
	}
}
