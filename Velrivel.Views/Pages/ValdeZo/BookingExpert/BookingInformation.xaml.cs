/*
 * Shows a booking's details by passing the section and a model built from the booking to the base
 * page, then loading the XAML layout.
 */
using Velrivel.Views.Base;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.ValdeZo.BookingExpert
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BookingInformation : BaseContentPage
    {
        public BookingInformation(AppSection section, MobileCMSServiceReference.Booking booking) : base(section, new Models.ValdeZo.BookingExpert.BookingInformationModel(booking))
        {
            // Runs after the base constructor, so the model already exists when the XAML elements
            // are created.
            InitializeComponent();
        }
    }
}
