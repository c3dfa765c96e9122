/*
 * Lists webshop orders, newest first by internal id. Each order shows its price and whether it is
 * paid. The constructor with an order id passes that id to the loader, and the other constructor
 * passes null. LoadContent uses a callback loader and applies the result on the main thread before
 * touching bound properties.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Objects;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Swim
{
    /// <summary>
    /// The webshop orders of the logged in customer, with the order just paid
    /// </summary>
    public class SwimPrisatorWebshopOrderHistoryModel : ContentItemsModel
    {
        /// <summary>
        /// Null when built with the one-argument constructor.
        /// </summary>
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
            IsLoading = true;

            PrisatorWebshopLoader.LoadOrders(_webshopOrderId, orders =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    // A null result marks loading as failed. An empty array shows no data without
                    // a failure.
                    if (orders == null || orders.Length == 0)
                    {
                        LoadingFailed = orders == null;
                        SetNoData();
                        return;
                    }

                    // Orders with ids 7 and 9 list 9 first. "0.00" uses the current culture, so
                    // 12.5 shows as "€ 12.50" or "€ 12,50".
                    Items = orders.OrderByDescending(x => x.InternalWebshopOrderId).Select(x => new ContentItem
                    {
                        Title = "Bestelling " + x.InternalWebshopOrderId,
                        SubTitle = "€ " + x.Price.ToString("0.00") + (x.IsPaid ? " - Betaald" : " - Niet betaald"),
                        Val1 = x.InternalWebshopOrderId.ToString()
                    }).ToList();
                    OnPropertyChanged(nameof(Items));
                    IsLoading = false;
                });
            });
        }
    }
}
