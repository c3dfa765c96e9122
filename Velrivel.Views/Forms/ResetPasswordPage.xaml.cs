/*
 * Code-behind for a two-step password reset screen: one handler requests a token for an email
 * address, and the other submits a new password with that token, both through a ResetPasswordModel
 * used as the binding context. Input is checked here before the model is called, and failed checks
 * show an alert on the main thread.
 */
using Velrivel.Core.PCL;
using Velrivel.Forms.DataModels_Personal_Inbox;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Forms
{
    public partial class ResetPasswordPage : CContentPage
    {
        ResetPasswordModel model;

        public ResetPasswordPage(MobileCMS_DTO.Objects.AppSection section)
            : base(section)
        {
            InitializeComponent();

            // The model's completion callback is sent to the main thread, where the page's Action
            // runs if one is set.
            model = new ResetPasswordModel(
                action: () =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (Action != null)
                            Action();
                    });
                }
            );

            BindingContext = model;
        }

        void OnRequestTokenClicked(object sender, EventArgs e)
        {
            // Only null or empty text is rejected; whitespace is passed on to the model.
            if (!String.IsNullOrEmpty(emailEntry.Text))
            {
                // The button text and UserInterfaceEnabled change before the request starts, and
                // this handler never restores them.
                model.TokenButton = "Bezig met laden";
                model.UserInterfaceEnabled = false;
                model.RequestToken(emailEntry.Text);
            }
            else
            {
                // The catch covers only failures while queueing; the alert and the Translation
                // lookup run later on the main thread.
                try
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("Geen email adres", "Vul een geldig email adres in", model.Translation["pi_ok"]);
                    });
                }
                catch (Exception)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (DeviceInfo.Platform == DevicePlatform.Android)
                            DataHelper.ShowAndroidToast("Vul een geldig email adres in");
                    });
                }
            }
        }

        void OnRequestChangePassClicked(object sender, EventArgs e)
        {
            // Passes only when all three fields are filled and both passwords match exactly; a
            // mismatch gets the same fill-all-fields message.
            if (!String.IsNullOrEmpty(this.newPassEntry.Text) && !string.IsNullOrEmpty(this.newPassRepeatEntry.Text) &&
                !String.IsNullOrEmpty(tokenEntry.Text) && this.newPassEntry.Text == this.newPassRepeatEntry.Text)
            {
                model.DoResetPassword(newPassEntry.Text, tokenEntry.Text);
            }
            else
            {
                try
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("Let op", "Vul alle velden in", model.Translation["pi_ok"]);
                    });
                }
                catch (Exception)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (DeviceInfo.Platform == DevicePlatform.Android)
                            DataHelper.ShowAndroidToast("Vul alle velden in");
                    });
                }
            }
        }
    }
}
