/*
 * Keeps two lists of BookingExpertProduct, one named original and one working cart, each stored
 * through the inherited Set helper, along with three public integer fields preset to fixed sheet
 * sizes.
 */
using Velrivel.Models;
using System.Collections.Generic;

namespace Velrivel.Views.Models.ValdeZo.BookingExpert
{
    public class BaseBookingExpertModel : BaseModel
    {
        private IList<BookingExpertProduct> _originalCart;
        public IList<BookingExpertProduct> OriginalCart
        {
            get => _originalCart;
            set => Set(ref _originalCart, value);
        }

        private IList<BookingExpertProduct> _cart;
        public IList<BookingExpertProduct> Cart
        {
            get => _cart;
            set => Set(ref _cart, value);
        }

        public int RemoveSheetHeight = 120;
        public int SheetWithQuantity = 320;
        public int SheetWithoutQuantity = 200;
    }
}
