/*
 * Keeps two lists of BookingExpertProduct for booking views, Cart and OriginalCart, each stored
 * through the base model's Set helper, plus three integer sheet heights.
 */
using Velrivel.Models;
using MobileCMSServiceReference;
using System.Collections.Generic;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class BaseBookingExpertModel : BaseModel
{
    public IList<BookingExpertProduct> OriginalCart
    {
        get => _originalCart;
        set => Set(ref _originalCart, value);
    }

    public IList<BookingExpertProduct> Cart
    {
        get => _cart;
        set => Set(ref _cart, value);
    }

    /// <summary>
    /// These are plain public fields rather than properties, so changing them raises no change
    /// notification.
    /// </summary>
    public int RemoveSheetHeight = 120;

    public int SheetWithQuantity = 320;

    public int SheetWithoutQuantity = 200;

    private IList<BookingExpertProduct> _cart;

    private IList<BookingExpertProduct> _originalCart;
}
