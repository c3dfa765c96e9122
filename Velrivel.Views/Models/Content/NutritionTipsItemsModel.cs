/*
 * Builds a fixed list of twelve nutrition topics from translation keys and opens the chosen one in
 * a web view. LoadContent fills Items and then sets the simple item template. Nothing is fetched,
 * so UpdateData only clears the loading flag. Each item's Title is the translated topic name, and
 * its Val1 is the translated value passed to the web view.
 */
using System.Collections.Generic;
using Velrivel.Views.Data.Convert;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Models.Content.WebView;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
	public class NutritionTipsItemsModel : ContentItemsModel
	{
		public NutritionTipsItemsModel(AppSection section, ResourceDictionary resources) : base(section)
		{
			Resources = resources;
			Section = section;
			// Items starts as an empty list because GenerateNutritionTips adds to it rather than
			// assigning a new list.
			Items = new List<ContentItem>();
		}
  
		public override void LoadContent() {
			GenerateNutritionTips();
			// Items keeps the same list instance, so the change notification is raised explicitly
			// after it is filled.
			OnPropertyChanged(nameof(Items));

			ItemTemplate = (DataTemplate)Resources["SimpleItemTemplate1"];
			OnPropertyChanged(nameof(ItemTemplate));
        }

		public override void UpdateData()
		{
			IsLoading = false;
		}

		public void GenerateNutritionTips() {

			// Entries are appended in this order without clearing Items, so each call adds twelve
			// more.
			Items.Add(new ContentItem() { Title = Translation["nutricion_drinks"], Val1 = Translation["nutricionfile_drinks"]});
			Items.Add(new ContentItem() { Title = Translation["nutricion_fruit"], Val1 = Translation["nutricionfile_fruit"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_grain"], Val1 = Translation["nutricionfile_grain"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_veggies"], Val1 = Translation["nutricionfile_veggies"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_knollen"], Val1 = Translation["nutricionfile_knollen"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_spices"], Val1 = Translation["nutricionfile_spices"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_nuts"], Val1 = Translation["nutricionfile_nuts"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_oil"], Val1 = Translation["nutricionfile_oil"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_peul"], Val1 = Translation["nutricionfile_peul"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_fish"], Val1 = Translation["nutricionfile_fish"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_sweets"], Val1 = Translation["nutricionfile_sweets"] });
			Items.Add(new ContentItem() { Title = Translation["nutricion_dairy"], Val1 = Translation["nutricionfile_dairy"]});


		}



		public override void ItemSelected(object item)
		{
			// The cast expects the selected object to be a ContentItem like those built by
			// GenerateNutritionTips.
			var it = (ContentItem)item;


			// The chosen item's Val1 is handed to WebViewModel together with false, and the new
			// page reuses this model's Section.
			Navigation.PushAsync(new WebViewPage(Section, new WebViewModel(it.Val1, false)));

		}
	}
}
