/*
 * Backs the cart review screen. Init keeps only the passed products whose Amount is above zero as
 * Cart and decides whether an order can be sent. Setting SelectedProduct opens a bottom sheet
 * through ActivateBottomSheet, which preloads ChosenAmount, the sheet heights and the button text
 * from any matching Cart entry. The increase and decrease commands change ChosenAmount, and
 * AddToCartAsync writes it back to an existing Cart entry before closing the sheet. OrderAsync
 * sends Cart through BookingLoader, refreshes a BookingProductsModel found on the navigation stack
 * and pops this page.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Helper.Interfaces;
using Velrivel.Views.Interfaces.Xamarin;
using Velrivel.Views.Pages.ValdeZo.Booking;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Newtonsoft.Json.Linq;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class BookingOverviewModel : BaseBookingExpertModel, IPageParameter, IHasContentModel
{
    #region Variables
    private string _emptyCart;
    private string _cartText;
    private BookingExpertProduct _selectedProduct;
    private BookingExpertProduct _chosenProduct;
    private int _chosenAmount;
    private int _totalProducts;
    private int _maxSheetHeight;
    private int _viewableSheetHeight;
    private bool _quantityRequired;
    private bool _isOpen;
    private bool _hasCartItems;
    private bool _orderFrameVisible = true;
    private bool _canSendOrder = true;
    #endregion
    #region Commands
    /// <summary>
    /// Each read of a command property builds a new Command around the same handler.
    /// </summary>
    public Command IncreaseCommand => new Command(IncreaseAmount);
    public Command AddToCartCommand => new Command(async () => await AddToCartAsync());
    public Command DecreaseCommand => new Command(DecreaseAmount);
    public Command OrderCommand => new Command(async () => await OrderAsync());

    #endregion
    #region Data binding
    public BookingExpertProduct SelectedProduct
    {
        get => _selectedProduct;
        set
        {
            Set(ref _selectedProduct, value);
            // ActivateBottomSheet ends by setting SelectedProduct to null, which comes back
            // through this setter and returns early on null. Because of this, tapping the same
            // product again still counts as a new selection.
            ActivateBottomSheet(value);
        }
    }
    public BookingExpertProduct ChosenProduct { get => _chosenProduct; set => Set(ref _chosenProduct, value); }
    public int ChosenAmount { get => _chosenAmount; set => Set(ref _chosenAmount, value); }
    public int TotalProducts { get => _totalProducts; set => Set(ref _totalProducts, value); }
    public int MaxSheetHeight { get => _maxSheetHeight; set => Set(ref _maxSheetHeight, value); }
    public int ViewableSheetHeight { get => _viewableSheetHeight; set => Set(ref _viewableSheetHeight, value); }
    public bool QuantityRequired { get => _quantityRequired; set => Set(ref _quantityRequired, value); }
    public bool IsOpen { get => _isOpen; set => Set(ref _isOpen, value); }
    public bool HasCartItems { get => _hasCartItems; set => Set(ref _hasCartItems, value); }
    public string CartText { get => _cartText; set => Set(ref _cartText, value); }
    public IHasContentView View { get; set; }
    public string EmptyCart { get => _emptyCart; set => Set(ref _emptyCart, value); }
    public string SpecifyQuantityText => Translation["valdezo_specify_quantity"];
    public string OrderText => Translation["valdezo_order_label"];
    public bool CanSendOrder { get => _canSendOrder; set => Set(ref _canSendOrder, value); }
    public bool OrderFrameVisible { get => _orderFrameVisible; set => Set(ref _orderFrameVisible, value); }
    #endregion
    #region Interface - IPageParameter 
    public Task Init(object parameter)
    {
        // A parameter that is not a product sequence leaves the model untouched.
        var cart = parameter as IEnumerable<BookingExpertProduct>;
        if (cart is null) return Task.CompletedTask;
        
        // Zero or negative amounts are dropped, so Cart holds only products that are really
        // ordered.
        var products = cart.Where(x => x.Amount > 0).ToList();
        Cart = products;

        // The check uses the summed amounts, not the entry count. For example, amounts 2 and 1
        // give 3, so the order button is enabled.
        HasCartItems = Cart.Sum(x => x.Amount) != 0;
        CanSendOrder = HasCartItems;
        EmptyCart = Translation["valdezo_basket_empty"];
        MaxSheetHeight = SheetWithQuantity;
        // The visible part of the sheet is the full height minus RemoveSheetHeight.
        ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;

        return Task.CompletedTask;
    }
    public Task Reinstate(object parameter)
    {
        return Task.CompletedTask;
    }
    #endregion
    #region Methods
    public void ActivateBottomSheet(BookingExpertProduct product)
    {
        if (product is null) return;

        CartText = Translation["valdezo_basket_add"];
        ChosenProduct = product;
        ChosenAmount = 0;
        MaxSheetHeight = SheetWithQuantity;
        ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;
        // A product without a QuantityRequired value is treated as needing a quantity.
        QuantityRequired = ChosenProduct.Product.QuantityRequired.GetValueOrDefault(true);

        // Products without a quantity are toggled in or out rather than counted. They start at
        // amount 1 and use the shorter sheet with no quantity controls.
        if(!QuantityRequired)
        {
            ChosenAmount = 1;
            MaxSheetHeight = SheetWithoutQuantity;
            ViewableSheetHeight = MaxSheetHeight - RemoveSheetHeight;
        }

        // A Cart entry is matched by comparing its Product to the chosen one with ==.
        var cartProduct = Cart.FirstOrDefault(x => x.Product == ChosenProduct.Product);
        if (cartProduct is not null)
        {
            ChosenAmount = cartProduct.Amount;
            CartText = Translation["valdezo_basket_update"];
            // For a toggle product already in the cart, the sheet turns into a remove action.
            // ChosenAmount becomes 0, so AddToCartAsync sets the entry to 0 and filters it out.
            if (!QuantityRequired)
            {
                ChosenAmount = 0;
                CartText = Translation["valdezo_basket_remove"];
            }
        }

        IsOpen = true;
        // Clearing the selection makes the same item selectable again.
        SelectedProduct = null;
    }
    private void IncreaseAmount()
    {
        ChosenAmount++;
    }

    private void DecreaseAmount()
    {
        // This keeps ChosenAmount from going below zero.
        if (ChosenAmount <= 0)
        {
            ChosenAmount = 0;
            return;
        }
        ChosenAmount--;
    }

    private async Task AddToCartAsync()
    {
        // Only an entry already in Cart is changed. If no entry matches, the sheet just closes.
        var product = Cart.FirstOrDefault(x => x.Product == ChosenProduct.Product);
        if(product is not null)
        {
            product.Amount = ChosenAmount;

            // Cart is rebuilt when an entry may have dropped to zero. For example, with amounts
            // {A:2, B:1}, setting B to 0 leaves {A:2}. HasCartItems stays true, and it would turn
            // false only when nothing is left.
            if (ChosenAmount == 0 || !QuantityRequired)
            {
                Cart = Cart.Where(x => x.Amount > 0).ToList();

                HasCartItems = Cart.Sum(x => x.Amount) != 0;
                CanSendOrder = HasCartItems;
            }
        }
        // The sheet closes whether or not Cart changed.
        await View.SheetView.CloseSheet();
    }

    private async Task OrderAsync()
    {
        IsLoading = true;
        // Sending stays disabled while the request runs, so a second tap cannot submit the same
        // cart twice.
        CanSendOrder = false;
        
        if(!await BookingLoader.AddProductsToBookingAsync(Cart))
        {
            IsLoading = false;
            // On failure, the button comes back only if the cart still has items.
            CanSendOrder = HasCartItems;
            await Application.Current.MainPage.DisplayAlert(Translation["generic_error"], Translation["valdezo_order_error"], Translation["generic_ok"]);
            return;
        }

        // The products page lower in the stack is reinstated so it shows the booking after the
        // order.
        var previousPage = (Navigation.NavigationStack.FirstOrDefault(p => p is BookingProductsPage)?.BindingContext as BookingProductsModel);
        if(previousPage is not null) await previousPage.Reinstate(null);
        IsLoading = false;

        await Application.Current.MainPage.DisplayAlert(Translation["pi_succes"], Translation["valdezo_order_complete_send"], Translation["generic_ok"]);
        // This leaves the overview only after the success alert is dismissed.
        await Navigation.PopAsync();
    }
    #endregion
}
