/*
 * Wraps every store product in a basket item with amount 0 and shows a view of them filtered by
 * category and title search. Products always holds the same item objects as Basket, so an amount
 * changed in the shown list counts in Basket and in TotalProducts, which every item change
 * recomputes. The basket page opens only when something is chosen.
 */
using System.Collections.Generic;
using System.Linq;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Pages.ValdeZo.Store;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Velrivel.Views.Models.ValdeZo.Store;

/// <summary>
/// The store's products by category, with a search; the basket shows the chosen ones.
/// </summary>
public class ProductsModel : StoreModel
{
    private IList<StoreBasketItem> _products;
    private string _productsFilter;
    private int _totalProducts;
    private StoreCategoryItem _selectedCategory;

    public IList<StoreBasketItem> Basket { get; }
    public IList<StoreCategoryItem> Categories { get; }
    public IList<StoreBasketItem> Products { get => _products; set => Set(ref _products, value); }
    public string ProductsFilter { get => _productsFilter; set { Set(ref _productsFilter, value); Filter(); } }
    public int TotalProducts { get => _totalProducts; set => Set(ref _totalProducts, value); }
    public string CategoriesLabel => Translation["generic_category"];
    public ImageSource SearchIcon => ImageLoader.GetSvgImage("feather", "Search", Color6);
    public ImageSource ShoppingBasket => ImageLoader.GetSvgImage("feather", "Shopping-Cart", Color1);
    public ImageSource ShoppingBasketDisabled => ImageLoader.GetSvgImage("feather", "Shopping-Cart", Colors.Gray);

    /// <summary>
    /// Marks only the given category as selected, then refilters.
    /// </summary>
    public Command<StoreCategoryItem> CategorieSelected => new Command<StoreCategoryItem>(category =>
    {
        foreach (var item in Categories)
            item.IsSelected = item == category;
        _selectedCategory = category;
        Filter();
    });

    public Command OpenPaymentPage => new Command(async () =>
    {
        if (TotalProducts == 0) return;
        // The whole Basket is passed; BasketModel keeps only the items with an amount above 0.
        await Navigation.PushAsync(new BasketPage(Section, new BasketModel(Section, Basket)));
    });

    public ProductsModel(AppSection section, IEnumerable<StoreProduct> products) : base(section)
    {
        Basket = products.Select(x => new StoreBasketItem(x)).ToList();
        foreach (var item in Basket)
            item.PropertyChanged += (s, e) => TotalProducts = Basket.Sum(x => x.Amount);

        // The first category shows every product.
        Categories = new[] { new StoreCategory { Name = Translation["products_typeall"] } }
            .Concat(products.Select(x => x.Categorie).Where(x => x != null).GroupBy(x => x.Name).Select(x => x.First()))
            .Select(x => new StoreCategoryItem { Categorie = x }).ToList();
        // The all-products entry is selected first, so the first Filter shows every product. The
        // other categories are unique by name, keeping the first product's instance, and products
        // without a category add none.
        _selectedCategory = Categories[0];
        _selectedCategory.IsSelected = true;
        Filter();
    }

    private void Filter()
    {
        // The first entry is matched by reference and lets every product through; others compare
        // by name, so products without a category show only under it. The title test is
        // case-insensitive, with a missing title counting as empty, so "tea" keeps titles
        // containing "Tea".
        Products = Basket
            .Where(x => _selectedCategory == Categories[0] || x.Product.Categorie?.Name == _selectedCategory.Categorie.Name)
            .Where(x => string.IsNullOrWhiteSpace(ProductsFilter) || (x.Product.Title ?? string.Empty).ToLower().Contains(ProductsFilter.ToLower()))
            .ToList();
    }
}

/// <summary>
/// Selection state of one category in the list; IsSelected raises a change on every set, even to
/// the same value.
/// </summary>
public class StoreCategoryItem : Objects.NotifyPropertyChanged
{
    private bool _isSelected;

    public StoreCategory Categorie { get; set; }
    public bool IsSelected { get => _isSelected; set { _isSelected = value; OnPropertyChanged(nameof(IsSelected)); } }
}
