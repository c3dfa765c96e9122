using Velrivel.Views.Logic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// The albums of a photo gallery section; a tapped album opens its detail page
    /// </summary>
    public class PhotoGalleryItemsModel : ContentItemsModel, IContentItemsModel
    {
        public PhotoGalleryItemsModel(AppSection section) : base(section)
        {
        }

        public override void SortData()
        {
            if (Items == null)
                return;

            Items = Items.SortByDate();
            OnPropertyChanged(nameof(Items));
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item, true);
        }
    }
}
