/*
 * Wraps one booking's Details for display: the constructor copies the booking's Details reference
 * into BookingDetails, so passing a null booking throws a NullReferenceException there.
 */
using Velrivel.Models;
using MobileCMSServiceReference;
using System.Collections.Generic;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class BookingInformationModel : BaseModel
{
    public IEnumerable<BookingDetails> BookingDetails
    {
        get => _bookingDetails;
        set => Set(ref _bookingDetails, value);
    }

    public BookingInformationModel(MobileCMSServiceReference.Booking booking)
    {
        BookingDetails = booking.Details;
    }

    private IEnumerable<BookingDetails> _bookingDetails;
}
