using System.Collections.Generic;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.Swim
{
    public class SwimPrisatorWebshopOrderHistoryModel : ContentItemsModel
    {
        private readonly int? _webshopOrderId;

        public SwimPrisatorWebshopOrderHistoryModel(AppSection section) : base(section)
        {
        }

        public SwimPrisatorWebshopOrderHistoryModel(AppSection section, int webshopOrderId) : base(section)
        {
            _webshopOrderId = webshopOrderId;
        }

        public override void LoadContent()
        {
            if (_webshopOrderId == null)
            {
                base.LoadContent();
                return;
            }

            Items = new List<ContentItem>
            {
                new ContentItem { Title = "Bestelling " + _webshopOrderId, Val1 = _webshopOrderId.ToString() }
            };
            OnPropertyChanged(nameof(Items));
        }
    }
}
