using Velrivel.Views;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    /// <summary>
    /// The locations of a section as a list and on a map, one tab each
    /// </summary>
    public class ListAndMapsCarouselPage : TabbedPage
    {
        public ListAndMapsCarouselPage(AppSection section)
        {
            Title = section.Name;
            NavigationPage.SetHasNavigationBar(this, false);

            var listPage = new ContentListPage(section, new LocationItemsModel(section));
            listPage.Title = Velrivel.Views.Helper.TranslationDictionary.Translation["generic_list"];

            var mapsPage = new MapsPage(section);
            mapsPage.Title = Velrivel.Views.Helper.TranslationDictionary.Translation["generic_map"];

            Children.Add(listPage);
            Children.Add(mapsPage);
        }
    }
}
