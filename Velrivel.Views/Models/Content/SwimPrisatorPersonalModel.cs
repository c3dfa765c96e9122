/*
 * Holds the section and resources for a content-items page. LoadContent does nothing, so no items
 * or template are loaded here.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
	public class SwimPrisatorPersonalModel : ContentItemsModel
	{
		public DataTemplate DetailTemplate { get; set;  }

		public SwimPrisatorPersonalModel(AppSection section, ResourceDictionary resources) : base(section)
		{
			Section = section;
            Resources = resources;
        }

		public override void LoadContent()
		{
		}



		

	}
}
