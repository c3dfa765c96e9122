/*
 * Booking login page that gives the base page a new booking LoginModel, built from the given
 * content type, and then only loads its compiled XAML layout.
 */
using Velrivel.Views.Base;
using Velrivel.Views.Models.ValdeZo.Booking;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.ValdeZo.BookingExpert
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : BaseContentPage
	{
		public LoginPage(AppSection section, ContentType greatContentType) : base(section, new Models.ValdeZo.Booking.LoginModel(greatContentType))
		{
			InitializeComponent();
		}
	}
}
