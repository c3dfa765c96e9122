/*
 * Content list model for a business-partner section. Refreshing reloads content through the base
 * class. A tapped or selected item goes to the base web-view detail opener with true.
 */
using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using Velrivel.Views.Pages;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    public class BusinessPartnerItemsModel : ContentItemsModel, IContentItemsModel
    {
        public BusinessPartnerItemsModel(AppSection section) : base(section)
        {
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
            OpenWebViewDetail(item, true);
            
        }
    }
}
