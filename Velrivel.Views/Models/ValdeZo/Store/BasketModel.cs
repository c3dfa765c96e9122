/*
 * Shows only the basket items with an amount above 0 and their total price, and continues to a
 * payment page with that same list.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Pages.ValdeZo.Store;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// The chosen products and their total; continuing goes to the order's payment page.
/// </summary>
public class BasketModel : StoreModel
{
    public IList<StoreBasketItem> Products { get; }
    public double TotalPrice => Products.Sum(x => x.Total);
    public bool ContinueVisible => Products.Any();
    public string ContinueText => Translation["valdezo_order_label"];

    public Command ContinueCommand => new Command(async () =>
        await Navigation.PushAsync(new Pages.ValdeZo.Store.PaymentPage(Section, new PaymentModel(Section, Products))));

    public BasketModel(AppSection section, IEnumerable<StoreBasketItem> basket) : base(section)
    {
        // The list is fixed here: an item lowered to 0 later stays in it, and one raised later is
        // not added. Any property change on an item raises TotalPrice, so the total follows amount
        // edits.
        Products = basket.Where(x => x.Amount > 0).ToList();
        foreach (var item in Products)
            item.PropertyChanged += (s, e) => OnPropertyChanged(nameof(TotalPrice));
    }
}
