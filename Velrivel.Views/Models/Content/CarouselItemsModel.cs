/*
 * Carousel variant of the content list. It sets the carousel item template before the base load
 * and opens a tapped item in the web view detail.
 */
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
    /// <summary>
    /// Content items of a section shown as carousel slides
    /// </summary>
    public class CarouselItemsModel : ContentItemsModel, IContentItemsModel
    {
        public CarouselItemsModel(AppSection section) : base(section)
        {
        }

        public override void LoadContent()
        {
            // The template is taken from the resources only while none is set, and only when a
            // CarouselTemplate1 entry exists; otherwise the existing template stays.
            if (ItemTemplate == null && Resources != null && Resources.TryGetValue("CarouselTemplate1", out var template))
            {
                ItemTemplate = (DataTemplate)template;
                OnPropertyChanged(nameof(ItemTemplate));
            }

            base.LoadContent();
        }

        public override void ItemSelected(object item)
        {
            OpenWebViewDetail(item, true);
        }
    }
}
