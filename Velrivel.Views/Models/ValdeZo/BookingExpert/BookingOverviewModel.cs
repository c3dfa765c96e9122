/*
 * Drives a cart overview with a bottom sheet. Tapping a product sets SelectedProduct, which opens
 * the sheet through ActivateBottomSheet with the amount and label prepared. The stepper commands
 * change ChosenAmount, and AddToCartAsync writes it back to the matching cart entry and closes the
 * sheet through View. OrderAsync posts the whole Cart and reloads the products page lower in the
 * stack. Init must run with the product list before the sheet is used, because ActivateBottomSheet
 * and AddToCartAsync read Cart. The order uses the booking number and e-mail that LoginModel
 * stores after a successful login.
 */
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces.Xamarin;
using Velrivel.Views.Pages.ValdeZo.BookingExpert;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.ValdeZo.BookingExpert
{
    public class BookingOverviewModel : BaseBookingExpertModel, IPageParameter, IHasContentModel
    {
        private BookingExpertProduct _selectedProduct;
        public BookingExpertProduct SelectedProduct
        {
            get => _selectedProduct;
            set
            {
                Set(ref _selectedProduct, value);
                // Runs for null too; ActivateBottomSheet returns at once then, so its own reset of
                // the selection ends there.
                ActivateBottomSheet(value);
            }
        }

        private BookingExpertProduct _chosenProduct;
        /// <summary>
        /// The product shown in the sheet. It stays set after SelectedProduct is cleared, so
        /// AddToCartAsync can still find it.
        /// </summary>
        public BookingExpertProduct ChosenProduct
        {
            get => _chosenProduct;
            set
            {
                Set(ref _chosenProduct, value);
            }
        }

        private int _chosenAmount;
        /// <summary>
        /// Kept at zero or above by DecreaseAmountAsync; there is no upper bound.
        /// </summary>
        public int ChosenAmount
        {
            get => _chosenAmount;
            set
            {
                Set(ref _chosenAmount, value);
            }
        }

        private int _totalProducts;
        public int TotalProducts
        {
            get => _totalProducts;
            set
            {
                Set(ref _totalProducts, value);
            }
        }

        private int _maxSheetHeight;
        public int MaxSheetHeight
        {
            get => _maxSheetHeight;
            set
            {
                Set(ref _maxSheetHeight, value);
            }
        }

        private int _viewableSheetHeight;
        /// <summary>
        /// Every place that sets it uses MaxSheetHeight minus RemoveSheetHeight.
        /// </summary>
        public int ViewableSheetHeight
        {
            get => _viewableSheetHeight;
            set
            {
                Set(ref _viewableSheetHeight, value);
            }
        }

        private bool _quantityRequired;
        /// <summary>
        /// False marks a toggle product that is either in the cart with amount 1 or not in the cart
        /// at all.
        /// </summary>
        public bool QuantityRequired
        {
            get => _quantityRequired;
            set
            {
                Set(ref _quantityRequired, value);
            }
        }

        private bool _isOpen;
        public bool IsOpen
        {
            get => _isOpen;
            set
            {
                Set(ref _isOpen, value);
            }
        }

        private bool _hasCartItems;
        public bool HasCartItems
        {
            get => _hasCartItems;
            set
            {
                Set(ref _hasCartItems, value);
            }
        }

        private bool _canSendOrder = true;
        /// <summary>
        /// Starts true and stays so until Init or an order changes it.
        /// </summary>
        public bool CanSendOrder
        {
            get => _canSendOrder;
            set => Set(ref _canSendOrder, value);
        }

        private bool _orderFrameVisible = true;
        public bool OrderFrameVisible
        {
            get => _orderFrameVisible;
            set => Set(ref _orderFrameVisible, value);
        }

        private string _cartText;
        public string CartText
        {
            get => _cartText;
            set
            {
                Set(ref _cartText, value);
            }
        }
        public string SpecifyQuantityText => Translation["valdezo_specify_quantity"];

        /// <summary>
        /// Must be set before AddToCartAsync runs, which closes the sheet through View.SheetView.
        /// </summary>
        public IHasContentView View { get; set; }

        private string _emptyCart;
        public string EmptyCart
        {
            get => _emptyCart;
            set
            {
                Set(ref _emptyCart, value);
            }
        }
        public string OrderText => Translation["valdezo_order_label"];

        public Command IncreaseCommand => new Command(async () => await IncreaseAmountAsync());

        public Command AddToCartCommand => new Command(async () => await AddToCartAsync());

        public Command DecreaseCommand => new Command(async () => await DecreaseAmountAsync());

        public Command OrderCommand => new Command(async () => await OrderAsync());

        public BookingOverviewModel()
        {
        }

        public Task Init(object parameter)
        {
            // Any other parameter leaves Cart, the flags and the sheet heights unchanged.
            if (!(parameter is IEnumerable<BookingExpertProduct> products))
                return Task.CompletedTask;

            // Entries with zero or negative amounts are dropped.
            var cart = products.Where(x => x.Amount > 0).ToList();

            Cart = cart;

            // With only positive amounts left, the sum is non-zero exactly when entries remain,
            // e.g. amounts 2 and 1 give 3.
            HasCartItems = Cart.Sum(x => x.Amount) != 0;
            CanSendOrder = HasCartItems;
            EmptyCart = Translation["valdezo_basket_empty"];
            MaxSheetHeight = SheetWithQuantity;
            ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Returning to this page reloads nothing.
        /// </summary>
        public Task Reinstate(object parameter)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Contains no await, so it completes synchronously.
        /// </summary>
        private async Task IncreaseAmountAsync()
        {
            ChosenAmount += 1;
        }

        private async Task DecreaseAmountAsync()
        {
            // A negative amount is reset to 0 rather than decreased further.
            if (ChosenAmount <= 0)
            {
                ChosenAmount = 0;
                return;
            }

            ChosenAmount -= 1;
        }

        private async Task AddToCartAsync()
        {
            // Als het product al in de cart zit mag het geupdate worden
            var isInCart = Cart.FirstOrDefault(x => x.Product == ChosenProduct.Product);
            // Matched on the Product reference, so a chosen product not found in Cart is ignored.
            if (isInCart != null)
            {
                isInCart.Amount = ChosenAmount;
                // For a toggle product in the cart, ActivateBottomSheet has set ChosenAmount to 0,
                // so confirming removes it. The send flags are rebuilt because the cart may now be
                // empty.
                if (ChosenAmount == 0 || !QuantityRequired)
                {
                    // Verwijder product als aantal = 0
                    Cart = Cart
                        .Where(x => x.Amount > 0)
                        .ToList();

                    HasCartItems = Cart.Sum(x => x.Amount) != 0;
                    CanSendOrder = HasCartItems;
                }
            }

            // The sheet closes in every case, including when the product was not found.
            await View.SheetView.CloseSheet();
        }

        /// <summary>
        /// Zet info ven de optie in de bottom sheet view.
        /// </summary>
        /// <param name="product"></param>
        public void ActivateBottomSheet(BookingExpertProduct product)
        {
            if (product == null)
                return;

            CartText = Translation["valdezo_basket_add"];
            ChosenProduct = product;
            ChosenAmount = 0;
            MaxSheetHeight = SheetWithQuantity;
            ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;
            // A null QuantityRequired counts as needing a quantity.
            QuantityRequired = ChosenProduct.Product.QuantityRequired ?? true;

            // Toggle products start at amount 1 and use the smaller sheet without the stepper.
            if (!QuantityRequired)
            {
                ChosenAmount = 1;
                MaxSheetHeight = SheetWithoutQuantity;
                ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;
            }

            var isInCart = Cart.FirstOrDefault(x => x.Product == ChosenProduct.Product);
            if (isInCart != null)
            {
                // Opens with the current cart amount. A toggle product already in the cart is set
                // to 0 instead, so confirming removes it.
                ChosenAmount = isInCart.Amount;
                CartText = Translation["valdezo_basket_update"];
                if(!QuantityRequired)
                {
                    ChosenAmount = 0;
                    CartText = Translation["valdezo_basket_remove"];
                }
            }

            IsOpen = true;
            // Clearing the selection lets the same product be tapped again. The setter's call with
            // null returns at once.
            SelectedProduct = null;
        }

        private async Task OrderAsync()
        {
            IsLoading = true;
            // Blocks a second tap while the request runs.
            CanSendOrder = false;

            if (!await PostOrderAsync())
            {
                IsLoading = false;
                // Allowed again only if the cart still has items.
                CanSendOrder = HasCartItems;
                await App.Current.MainPage.DisplayAlert(Translation["generic_error"],
                                                           Translation["valdezo_order_error"],
                                                           Translation["generic_ok"]);
                return;
            }

            // Reloads the first BookingProductsPage in the stack so it reflects the order just
            // sent.
            var storeModel = Navigation.NavigationStack.FirstOrDefault(p => p is BookingProductsPage)?.BindingContext as BookingProductsModel;
            if (storeModel != null)
                await storeModel.Reinstate(null);

            IsLoading = false;
            await App.Current.MainPage.DisplayAlert(Translation["pi_succes"],
                                                       Translation["valdezo_order_complete_send"],
                                                       Translation["generic_ok"]);
            await Navigation.PopAsync();
        }

        private Task<bool> PostOrderAsync()
        {
            // A missing booking number or e-mail makes the task false without a service call, and
            // OrderAsync then shows the error.
            var client = WcfClient.Get();
            var tcs = new TaskCompletionSource<bool>();
            
            var request = new AddProductsToBookingRequest();

            var bookingNumber = App.LocalData.GetString("GREATBOOKING_BOOKING", string.Empty);
            var email = App.LocalData.GetString("GREATBOOKING_EMAIL", string.Empty);
            if (string.IsNullOrEmpty(bookingNumber) || string.IsNullOrEmpty(email))
            {
                tcs.SetResult(false);
                return tcs.Task;
            }

            request.AppId = App.I.Config.AppId;
            // The hash is computed from the app id as text.
            request.Hash = DataHelper.PasswordHash(request.AppId.ToString());
            request.BranchId = 0;
            request.BookingNumber = bookingNumber;
            request.CustomerEmail = email;
            request.ThirdPartyType = InterfaceType.GreatBooking;

            // Build order
            var orderLines = new System.Collections.ObjectModel.ObservableCollection<BookingOrderLine>();
            // One order line per cart entry, e.g. entries with amounts 2 and 1 give two lines with
            // quantities 2 and 1.
            foreach (var item in Cart)
            {
                orderLines.Add(new BookingOrderLine
                {
                    ProductIdentifier = item.Product.Identifier,
                    Quantity = item.Amount
                });
            }

            request.Order = orderLines.ToArray();

            Task.Run(() =>
            {
                // Attached before AddProductsToBookingAsync is called, so the completion cannot
                // fire before the handler exists. An error or null result completes with false,
                // anything else with true.
                client.AddProductsToBookingCompleted += (s, e) =>
                {
                    if (WcfClient.HasError(e.Error) || WcfClient.HasNullResult(e.Result))
                    {
                        tcs.SetResult(false);
                        return;
                    }

                    tcs.SetResult(true);
                };

                client.AddProductsToBookingAsync(request);
            });

            // Returns at once; the task completes when the completed event fires.
            return tcs.Task;
        }
    }
}
