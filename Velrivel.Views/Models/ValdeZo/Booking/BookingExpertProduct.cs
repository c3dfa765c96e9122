/*
 * Pairs a BookingProduct with an Amount, and setting Amount always raises a change notice, even
 * when the new value equals the old one.
 */
using Velrivel.Views.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class BookingExpertProduct : NotifyPropertyChanged
{
    public BookingProduct Product { get; set; }

    public int Amount
    {
        get => _amount;
        set
        {
            _amount = value;
            OnPropertyChanged(nameof(Amount));
        }
    }

    private int _amount;
}
