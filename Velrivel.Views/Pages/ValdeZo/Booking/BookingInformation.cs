/*
 * Shows one booking on a page by wrapping it in a new BookingInformationModel and handing that
 * model, with the section, to the base page.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Data.MarkupExtensions;
using Velrivel.Views.Models.ValdeZo.Booking;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Pages.ValdeZo.Booking
{

    public partial class BookingInformation : BaseContentPage
	{
        public BookingInformation(AppSection section, global::MobileCMSServiceReference.Booking booking) :
            base(section, new BookingInformationModel(booking))
        {
            // Runs after the base constructor has received the model, so the page's components are
            // set up only once the model exists.
            InitializeComponent();
        }
    }
}
