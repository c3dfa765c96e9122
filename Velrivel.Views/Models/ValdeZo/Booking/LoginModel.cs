/*
 * Handles login by booking id and email. AppearingCommand fills both fields from local storage,
 * and LoginCommand picks one of three lookups by the ContentType given to the constructor. Each
 * lookup awaits BookingLoader, then on the main thread clears IsLoading and either shows a dialog
 * or opens the next page. A dialog appears for a null result, empty data or an error. On success
 * the entered values are saved under the same storage keys that AutoFill reads, so the next visit
 * pre-fills the last accepted login.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.ValdeZo.BookingExpert;
using Velrivel.Views.Pages.ValdeZo.BookingExpert;
using MobileCMS_DTO;
using ContentType = MobileCMS_DTO.ContentType;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class LoginModel : BaseModel
{
    #region Variables
    private string _emailAdres;
    private string _bookingId;
    #endregion
    #region Commands
    public Command AppearingCommand => new(AutoFill);
    public Command LoginCommand => new(async () => await LoginAsync());
    #endregion
    #region Data binding
    public string EmailAdres { get => _emailAdres; set => Set(ref _emailAdres, value); }
    public string BookingId { get => _bookingId; set => Set(ref _bookingId, value); }
    public ContentType GreatContentType { get; set; }
    #endregion
    #region Constructor
    public LoginModel(ContentType greatContentType)
    {
        GreatContentType = greatContentType;
    }
    #endregion
    #region Methods
    private void AutoFill()
    {
        // Both fields get an empty string when nothing has been stored yet.
        BookingId = App.LocalData.GetString("GREATBOOKING_BOOKING", string.Empty);
        EmailAdres = App.LocalData.GetString("GREATBOOKING_EMAIL", string.Empty);
    }

    private async Task LoginAsync()
    {
        IsLoading = true;
        // Each branch clears IsLoading itself in its main-thread callback.
        switch (GreatContentType)
        {
            case ContentType.BookingLogin:
                await GetBookingAsync();
                break;
            case ContentType.BookingProductsLogin:
                await LoginToOrderAsync();
                break;
            case ContentType.BookingSaltoLogin:
                await GetBookingSaltoAsync();
                break;
        }
    }

    private async Task LoginToOrderAsync()
    {
        // The product lookup needs both the booking id and the email address.
        var res = await BookingLoader.GetAvailableBookingProductsAsync(BookingId, EmailAdres);
        // The result handling runs on the main thread because it updates bound properties, shows
        // dialogs and pushes pages.
        Device.BeginInvokeOnMainThread(async () =>
        {
            IsLoading = false;

            // The checks run in order, so an error response that also has no products shows the
            // no-results text, not res.ErrorMessage.
            if (res is null) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["alert_dataerror"], Translation["generic_ok"]);
            else if (res.Products is null || !res.Products.Any()) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["NoResults"], Translation["generic_ok"]);
            else if (res.IsError) ShowDialogHelper.ShowDialog(this, string.Empty, res.ErrorMessage, Translation["generic_ok"]);
            else
            {
                // The values are stored only after a successful lookup, so a failed attempt does
                // not overwrite the last working login.
                App.LocalData.SetString("GREATBOOKING_BOOKING", BookingId);
                App.LocalData.SetString("GREATBOOKING_EMAIL", EmailAdres);

                // The products model is initialized with the fetched list before its page is
                // created.
                var model = new BookingProductsModel();
                await model.Init(res.Products);
                await Navigation.PushAsync(new BookingProductsPage(Section, model));
            }
        });
    }

    private async Task GetBookingAsync()
    {
        // This lookup uses the same loader call as the lock flow below; only the page it opens is
        // different.
        var res = await BookingLoader.GetBookingAsync(BookingId, EmailAdres);
        Device.BeginInvokeOnMainThread(async () =>
        {
            IsLoading = false;

            // The null checks come before IsError, just as in the product flow.
            if (res is null) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["alert_dataerror"], Translation["generic_ok"]);
            else if (res.Booking is null) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["NoResults"], Translation["generic_ok"]);
            else if (res.IsError) ShowDialogHelper.ShowDialog(this, string.Empty, res.ErrorMessage, Translation["generic_ok"]);
            else
            {
                App.LocalData.SetString("GREATBOOKING_BOOKING", BookingId);
                App.LocalData.SetString("GREATBOOKING_EMAIL", EmailAdres);
                await Navigation.PushAsync(new BookingInformation(Section, res.Booking));
            }
        });
    }

    private async Task GetBookingSaltoAsync()
    {
        // The same booking lookup feeds the lock page instead of the booking information page.
        var res = await BookingLoader.GetBookingAsync(BookingId, EmailAdres);
        Device.BeginInvokeOnMainThread(async () =>
        {
            IsLoading = false;

            if (res is null) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["alert_dataerror"], Translation["generic_ok"]);
            else if (res.Booking is null) ShowDialogHelper.ShowDialog(this, string.Empty, Translation["NoResults"], Translation["generic_ok"]);
            else if (res.IsError) ShowDialogHelper.ShowDialog(this, string.Empty, res.ErrorMessage, Translation["generic_ok"]);
            else
            {
                App.LocalData.SetString("GREATBOOKING_BOOKING", BookingId);
                App.LocalData.SetString("GREATBOOKING_EMAIL", EmailAdres);

                // The lock page is loaded by name from the ValdeZo.Custom assembly at runtime;
                // if the assembly or type is missing, Load or CreateInstance throws here.
                var greatCustom = System.Reflection.Assembly.Load("ValdeZo.Custom");
                var saltoPage = greatCustom.GetType("Velrivel.Views.Pages.ValdeZo.LockPageSaltoSpace");
                // CreateInstance looks for a constructor that takes Section and the booking, and
                // the result is cast to ContentPage before it is pushed.
                await Navigation.PushAsync((ContentPage)Activator.CreateInstance(saltoPage, Section, res.Booking));
            }
        });
    }
    #endregion
}
