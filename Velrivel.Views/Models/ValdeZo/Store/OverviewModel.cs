/*
 * Shows a placed order's products, its total and the guest's e-mail address, and can raise a local
 * notification that sums up the order.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Helper.Interfaces;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// The overview of a placed order; the phone gets a notification of it.
/// </summary>
public class OverviewModel : StoreModel
{
    public StoreOrder Order { get; }
    public IList<StoreBasketItem> Products => Order.Products;
    public double Total => Products.Sum(x => x.Total);
    public string Mail => MailAdress;
    public string PersonalDataLong => Translation["pi_personal_information"];
    public string ProductsLabel => "Producten";

    public OverviewModel(AppSection section, StoreOrder order) : base(section)
    {
        Order = order;
    }

    public void SendNotification()
    {
        // Two items give "2 x A, 1 x B", followed by the pickup moment as dd-MM-yyyy HH:mm when
        // the order has one.
        var message = string.Join(", ", Products.Select(x => x.Amount + " x " + x.Product.Title));
        if (Order.PickupTime != null)
            message += ", op te halen op " + Order.PickupTime.Value.ToString("dd-MM-yyyy HH:mm");
        // Nothing is shown when no notification service is registered.
        DependencyService.Get<INotificationService>()?.ShowNotification(Translation["valdezo_order_complete_send"], message, null);
    }
}
