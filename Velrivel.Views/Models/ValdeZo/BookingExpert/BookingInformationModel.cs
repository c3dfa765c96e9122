/*
 * Copies the Details reference of a service Booking into BookingDetails at construction; a null
 * booking throws there, since Details is read directly.
 */
using Velrivel.Models;
using MobileCMSServiceReference;
using System.Collections.Generic;

namespace Velrivel.Views.Models.ValdeZo.BookingExpert
{
    public class BookingInformationModel : BaseModel
    {
        public IEnumerable<BookingDetails> BookingDetails { get; set; }

        public BookingInformationModel(MobileCMSServiceReference.Booking booking)
        {
            BookingDetails = booking.Details;
        }
    }
}
