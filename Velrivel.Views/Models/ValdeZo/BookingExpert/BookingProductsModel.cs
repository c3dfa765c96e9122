/*
 * Lets a guest pick amounts of booking products in a bottom sheet and then open an overview of
 * them. Init wraps each incoming product with amount 0 in OriginalCart. Cart is the list the page
 * shows: either that same list or a search-filtered list holding the same item objects, so an
 * amount set through either shows in both. Selecting a product fills the sheet's working state
 * (ChosenProduct, ChosenAmount, button text and heights). Only AddToCartAsync writes ChosenAmount
 * back to the product, recounts TotalProducts and closes the sheet, and Reinstate zeroes every
 * amount again.
 */
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces.Xamarin;
using Velrivel.Views.Pages.ValdeZo.BookingExpert;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.ValdeZo.BookingExpert
{
    /// <summary>
    /// The products a guest can add to the booking. Cart holds every product (Amount 0 when not
    /// chosen); the basket page gets the chosen ones.
    /// </summary>
    public class BookingProductsModel : BaseBookingExpertModel, IPageParameter, IHasContentModel
    {
        private BookingExpertProduct _selectedProduct;
        public BookingExpertProduct SelectedProduct
        {
            get => _selectedProduct;
            // Setting a product opens the sheet for it through ActivateBottomSheet.
            set
            {
                Set(ref _selectedProduct, value);
                ActivateBottomSheet(value);
            }
        }

        private BookingExpertProduct _chosenProduct;
        public BookingExpertProduct ChosenProduct
        {
            get => _chosenProduct;
            set => Set(ref _chosenProduct, value);
        }

        /// <summary>
        /// The amount being edited in the sheet; it reaches the product only when AddToCartAsync
        /// runs, so a sheet closed any other way leaves the product's amount unchanged.
        /// </summary>
        private int _chosenAmount;
        public int ChosenAmount
        {
            get => _chosenAmount;
            set => Set(ref _chosenAmount, value);
        }

        /// <summary>
        /// Sum of the amounts over every product, not only over those the search currently shows.
        /// </summary>
        private int _totalProducts;
        public int TotalProducts
        {
            get => _totalProducts;
            set => Set(ref _totalProducts, value);
        }

        private int _maxSheetHeight;
        public int MaxSheetHeight
        {
            get => _maxSheetHeight;
            set => Set(ref _maxSheetHeight, value);
        }

        private int _viewableSheetHeight;
        public int ViewableSheetHeight
        {
            get => _viewableSheetHeight;
            set => Set(ref _viewableSheetHeight, value);
        }

        private bool _quantityRequired;
        public bool QuantityRequired
        {
            get => _quantityRequired;
            set => Set(ref _quantityRequired, value);
        }

        private bool _isOpen;
        public bool IsOpen
        {
            get => _isOpen;
            set => Set(ref _isOpen, value);
        }

        private string _cartText;
        public string CartText
        {
            get => _cartText;
            set => Set(ref _cartText, value);
        }

        public string EmptyCart => Translation["NoResults"];
        public string SpecifyQuantityText => Translation["valdezo_specify_quantity"];

        public ImageSource ShoppingBasket { get; set; }
        public ImageSource ShoppingBasketDisabled { get; set; }

        public IHasContentView View { get; set; }

        public Command AppearingCommand => new Command(CountProducts);
        public Command<string> SearchCommand => new Command<string>(Search);
        public Command OpenBasketCommand => new Command(async () => await OpenBasketAsync());
        public Command IncreaseCommand => new Command(() => ChosenAmount += 1);
        /// <summary>
        /// Never goes below zero: 0 stays 0, and 3 becomes 2.
        /// </summary>
        public Command DecreaseCommand => new Command(() => ChosenAmount = ChosenAmount <= 0 ? 0 : ChosenAmount - 1);
        public Command AddToCartCommand => new Command(async () => await AddToCartAsync());

        public BookingProductsModel()
        {
            ShoppingBasket = ImageLoader.GetSvgImage("feather", "Shopping-Cart", Color1);
            ShoppingBasketDisabled = ImageLoader.GetSvgImage("feather", "Shopping-Cart", Colors.Gray);
            // The sheet starts at the with-quantity size, and ActivateBottomSheet resizes it per
            // product; the visible part is the full height minus RemoveSheetHeight.
            MaxSheetHeight = SheetWithQuantity;
            ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;
        }

        public Task Init(object parameter)
        {
            // Any other parameter leaves both lists as they were; after a match, Cart and
            // OriginalCart are the same list object.
            if (parameter is IEnumerable<BookingProduct> products)
            {
                OriginalCart = products.Select(x => new BookingExpertProduct { Product = x, Amount = 0 }).ToList();
                Cart = OriginalCart;
            }

            CountProducts();
            return Task.CompletedTask;
        }

        /// <summary>
        /// After an order was sent the chosen amounts start from zero again.
        /// </summary>
        public Task Reinstate(object parameter)
        {
            // Resets the amounts on the existing item objects and shows the full list again, which
            // also drops any search filter.
            if (OriginalCart != null)
            {
                foreach (var item in OriginalCart)
                    item.Amount = 0;
                Cart = OriginalCart;
            }

            CountProducts();
            return Task.CompletedTask;
        }

        private void CountProducts()
        {
            // Gives 0 when no products were loaded yet; for example, amounts 2, 0 and 1 give 3.
            TotalProducts = OriginalCart?.Sum(x => x.Amount) ?? 0;
        }

        private void Search(string text)
        {
            if (OriginalCart == null)
                return;

            // Empty or blank text shows all products; otherwise a product matches on a
            // case-insensitive substring of its Identifier, and products without one drop out.
            Cart = string.IsNullOrWhiteSpace(text)
                ? OriginalCart
                : OriginalCart.Where(x => x.Product?.Identifier != null && x.Product.Identifier.ToLower().Contains(text.ToLower())).ToList();
        }

        private async Task OpenBasketAsync()
        {
            // The overview gets the whole list, including products whose amount is 0.
            var model = new BookingOverviewModel();
            await model.Init(OriginalCart);
            await Navigation.PushAsync(new BookingOverviewPage(Section, model));
        }

        public void ActivateBottomSheet(BookingExpertProduct product)
        {
            if (product == null)
                return;

            ChosenProduct = product;
            ChosenAmount = product.Amount;
            // A missing product record counts as needing a quantity.
            QuantityRequired = product.Product?.QuantityRequired ?? true;
            MaxSheetHeight = QuantityRequired ? SheetWithQuantity : SheetWithoutQuantity;
            ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;

            // Without a quantity the sheet toggles: a product already in the cart gets 0 (remove),
            // otherwise 1 (add). For example, Amount 1 gives ChosenAmount 0 and the remove text,
            // while a product that needs a quantity with Amount 2 keeps 2 and shows the update
            // text.
            if (!QuantityRequired)
                ChosenAmount = product.Amount > 0 ? 0 : 1;

            if (product.Amount > 0)
                CartText = QuantityRequired ? Translation["valdezo_basket_update"] : Translation["valdezo_basket_remove"];
            else
                CartText = Translation["valdezo_basket_add"];

            IsOpen = true;
            // Clears the selection; the setter calls back into this method with null, which
            // returns at once.
            SelectedProduct = null;
        }

        private async Task AddToCartAsync()
        {
            // With no product chosen only the recount and the close happen; View must have been
            // assigned first, since the sheet is closed through it.
            if (ChosenProduct != null)
                ChosenProduct.Amount = ChosenAmount;

            CountProducts();
            await View.SheetView.CloseSheet();
        }
    }
}
