/*
 * Opens a third-party form. The constructor turns the given content type into a
 * ThirdPartyFormType. When the page appears, OpenThirdParty fetches that form through FormLoader
 * and pushes a form page with OnFormFinished as its callback. It then takes the loader page out of
 * the stack, so going back skips it. OnFormFinished shows any validation message and pops the form
 * page.
 */
using Velrivel.Models;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Models;
using Velrivel.Views.Models.Content;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.ValdeZo.Booking;

public class ThirdPartyLoaderModel : BaseModel
{
    private ThirdPartyFormType ThirdPartyForm { get; set; }
    public Command AppearingCommand => new Command(async () => await OpenThirdParty());

    public ThirdPartyLoaderModel(AppSection section, MobileCMS_DTO.ContentType greatContentType)
    {
        Section = section;
        switch (greatContentType)
        {
            case MobileCMS_DTO.ContentType.ThirdPartyBuchnerLogin:
                ThirdPartyForm = ThirdPartyFormType.Buchner;
                break;
            case MobileCMS_DTO.ContentType.ThirdPartyLorenzoLogin:
                ThirdPartyForm = ThirdPartyFormType.Lorenzo;
                break;
            case MobileCMS_DTO.ContentType.ThirdPartyRituLogin:
                ThirdPartyForm = ThirdPartyFormType.Ritu;
                break;
            // For any other content type, ThirdPartyForm keeps the enum's default value.
            default:
                break;
        }
    }

    private async Task OpenThirdParty()
    {
        // The interface type from BookingLoader is passed both to the form request and to the form
        // model.
        var iType = BookingLoader.GetInterfaceType();
        var res = await FormLoader.GetThirdPartyFormAsync(iType, ThirdPartyForm);
        await Navigation.PushAsync(new ThirdPartyFormPage(Section, new ThirdPartyFormModel(Section, iType, res.Form, OnFormFinished)));

        // The loader page is removed only after the form page is pushed, so going back from the
        // form skips the loader.
        var firstThirdPartyPage = Navigation.NavigationStack.FirstOrDefault(p => p is Pages.ValdeZo.BookingExpert.ThirdPartyLoader);
        if (firstThirdPartyPage is not null && Navigation.NavigationStack.Contains(firstThirdPartyPage))
        {
            Navigation.RemovePage(firstThirdPartyPage);
        }
    }

    private void OnFormFinished(ThirdPartyForm form)
    {
        Device.BeginInvokeOnMainThread(async () =>
        {
            var msg = form.ValidationMessage?.Message;

            // A blank message shows no alert, but the form page is still popped.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                try
                {
                    await Application.Current.MainPage.DisplayAlert(
                        Translation["pi_succes"],
                        msg,
                        Translation["pi_ok"]);
                }
                catch
                {
                    // If the alert throws, Android shows the message as a toast instead, and other
                    // platforms show nothing.
                    if (Device.RuntimePlatform == "Android")
                        Core.PCL.DataHelper.ShowAndroidToast(msg);
                }
            }

            await Navigation.PopAsync();
        });
    }
}
