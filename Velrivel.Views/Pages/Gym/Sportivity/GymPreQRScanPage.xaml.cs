/*
 * Prepares for QR scanning: on appearing it starts location on the scan model, after a camera and
 * fine-location permission request on Android, and stores the section on that model. A button
 * opens the scan page, and a tap offers a third-party logout that clears the stored client id and
 * removes the top page.
 */
namespace Velrivel.Views.Pages.Gym.Sportivity;

using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Gym.Sportivity;
using MobileCMS_DTO.Objects;
using System;
using ZXing.Net.Maui;

public partial class GymPreQRScanPage : BaseContentPage
{
    AppSection section;
    GymSportivityScanModel gymSportivityScanModel;
    public GymPreQRScanPage(AppSection section, GymSportivityScanModel gymSportivityScanModel) : base(section, gymSportivityScanModel)
	{
		this.InitializeComponent();

        this.section = section;
        this.gymSportivityScanModel = gymSportivityScanModel;
    }
    private void ExButton_Clicked(object sender, EventArgs e)
    {
        // The scan page is built with the same section and model this page received.
        Navigation.PushAsync(new GymQRScanPage(section, gymSportivityScanModel));
    }
    private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        Device.BeginInvokeOnMainThread(async () =>
        {
            bool answer = await DisplayAlert(string.Empty, gymSportivityScanModel.Translation["login_lfconnectlogoutmessage"], gymSportivityScanModel.Translation["generic_yes"], gymSportivityScanModel.Translation["generic_no"]);
            if (answer)
            {
                // Storing 0 as the third-party client id is the whole logout; nothing else is
                // cleared here.
                App.LocalData.SetInt(LocalData.THIRDPARTY_CLIENTID, 0);

                await Application.Current.MainPage.DisplayAlert(string.Empty, gymSportivityScanModel.Translation["sportivity_loggedout"],
                     gymSportivityScanModel.Translation["generic_ok"]);

                var navigationStack = Application.Current.MainPage.Navigation.NavigationStack;
                // Removes the last page on the main page's stack; an empty stack would make the
                // index -1 and throw.
                Application.Current.MainPage.Navigation.RemovePage(navigationStack[navigationStack.Count - 1]);

            }
        });
    }
    protected override void OnAppearing()
    {
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            DependencyService.Get<IRequestPermission>().Request(new[] 
            { 
                "android.permission.CAMERA", 
                "android.permission.ACCESS_FINE_LOCATION"
            }, (res) => 
            {
                // Location starts only when the permission callback reports true; on denial
                // nothing is initialised.
                if (res)
                {
                    gymSportivityScanModel.InitializeLocation(); 
                }
           });
        }
        else
        {
            gymSportivityScanModel.InitializeLocation();
        }
        // The section is reassigned on every appearance, before the base page's appearing logic
        // runs.
        gymSportivityScanModel.AppSectionHolder = section;
        base.OnAppearing();
    }
}
