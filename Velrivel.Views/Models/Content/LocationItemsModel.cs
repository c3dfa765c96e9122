/*
 * Content list model for location sections. After the base load, it chooses a cell template from
 * the section's design template. A selected item opens a contact detail page built from that item,
 * the section and the shared resources.
 */
using Velrivel.Views.Objects;
using Velrivel.Views.Pages;
using Velrivel.Views.Pages.Detail;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class LocationItemsModel : ContentItemsModel, IContentItemsModel
    {
        public LocationItemsModel(AppSection section) : base(section)
        {
            Section = section;
        }

        public override void LoadContent()
        {
            base.LoadContent();
            // The name "location2" maps to the LocationTemplate1 resource. Any other design
            // template name is used directly as the resource key.
            if (Section.DesignTemplate == "location2")
                ItemTemplate = (DataTemplate)Resources["LocationTemplate1"];
            else
                ItemTemplate = (DataTemplate)Resources[Section.DesignTemplate];

            
        }

        public override void UpdateData()
        {
            LoadContent();
        }

        public void OnItemTapped(object item)
        {
            ItemSelected(item);
        }

        public override void ItemSelected(object item)
        {
            var cItem = (ContentItem) item;

            Navigation.PushAsync(new ContactItemDetailPage(Section, new ContactItemModel(cItem, Section, Resources)));
        }

        private void CheckSingleItem()
        {
            if (Items.Count == 1)
            {
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
            }
        }
    }
}
