/*
 * Login view model for the LLVS authenticate call. The login command checks that both fields are
 * filled, then runs DoLogin and, on success, either shows the given page or goes back. DoLogin
 * shows a loading title on the button, subscribes a completion handler, builds a request whose
 * hash covers the credentials, app id and branch id, then starts the asynchronous call. The
 * handler restores the button title. On an error or an empty person id it shows an alert and runs
 * the error callback. Otherwise it stores the person id, updates third-party data and runs the
 * success callback on the main thread.
 */
using Velrivel.Models;
using Velrivel.Views.Helper;
using MobileCMS_DTO.Objects;
using Rg.Plugins.Popup.Services;
using System;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Login
{
    public class SwimLLVSPrisatorAuthenticateModel : LoginModel
    {
        public SwimLLVSPrisatorAuthenticateModel(AppSection section, Page pageToLoad)
        {
            this.Section = section;
            // Navigation is taken from pageToLoad only when one is given; otherwise the value
            // already set on the model is used for the PopAsync below.
            if (pageToLoad != null)
                this.Navigation = pageToLoad.Navigation;
            LoginCommand = new Command(() => 
            {
                if (LoginHelper.CheckFieldsFilled(UserValue, PassValue))
                {
                    DoLogin(async () =>
                    {
                        if (pageToLoad != null)
                        {
                            await this.Navigation.PushAsync(pageToLoad, true);
                            // Removes the entry just under the pushed page, which was on top
                            // before the push. For example, [Home, Login] becomes [Home, Login,
                            // Target], and index Count - 2 = 1 drops Login, leaving [Home,
                            // Target], so back does not return to the login form.
                            this.Navigation.RemovePage(this.Navigation.NavigationStack[this.Navigation.NavigationStack.Count - 2]);
                        }
                        else
                            await this.Navigation.PopAsync();
                    });
                }
                else
                {
                    // Shown on the main thread because the command may run off it; no request is
                    // sent.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_missingmessage"], Translation["generic_ok"]);
                    });
                }
            });
        }

        public override void SetUILabels()
        {
            this.UserLabel = Translation["login_user"];
            this.PassLabel = Translation["login_pass"];
            this.UserPlaceholder = Translation["login_user_placeholder"];
            this.PassPlaceholder = Translation["login_pass_placeholder"];
            OnPropertyChanged("UserLabel");
            OnPropertyChanged("PassLabel");
            OnPropertyChanged("UserPlaceholder");
            OnPropertyChanged("PassPlaceholder");

            // The two labels fill the format's first and second placeholders, so the message
            // always names the same words as the fields.
            this.InfoText = string.Format(Translation["login_message_gym"], this.UserLabel, this.PassLabel);
            OnPropertyChanged("InfoText");
            // Raised after InfoText so any binding to InfoVisible rereads it.
            OnPropertyChanged("InfoVisible");
        }

        /// <summary>
        /// Each call subscribes a new handler to the completion event of the client from Get, and
        /// then starts one request.
        /// </summary>
        public void DoLogin(Action callback, Action errorCallback)
        {
            var client = Velrivel.AppLogic.WcfClient.Get();
            ButtonTitle = Translation["generic_loading"];
            OnPropertyChanged("ButtonTitle");

            client.LLVSAuthenticateCompleted += (sender, e) => 
            {
                // Reset before any check, so the button title returns on every outcome.
                ButtonTitle = Translation["login"];
                OnPropertyChanged("ButtonTitle");
                // A failed call shows the social-error text, which is different from the
                // wrong-credentials text below.
                if (e.Error != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_socialerror"], Translation["generic_ok"]);
                        errorCallback?.Invoke();
                    });
                }
                else if (e.Result == null || string.IsNullOrWhiteSpace(e.Result.PersonId))
                {
                    // A reply with no result or a blank person id counts as a rejected login.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_errormessage"], Translation["generic_ok"]);
                        errorCallback?.Invoke();
                    });
                }
                else
                {
                    // The person id is saved under PRISATOR_PERSONID before the callback runs, so
                    // the next page can read it.
                    Velrivel.AppLogic.Base.App.LocalData.SetString(Velrivel.AppLogic.Base.LocalData.PRISATOR_PERSONID, e.Result.PersonId);
                    this.UpdateThirdPartyData(e.Result.PersonId, MobileCMSServiceReference.ThirdPartyDataType.SwimLLVSAcceptNews);
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        callback?.Invoke();
                    });
                }
            };

            var authRequest = new MobileCMSServiceReference.AuthenticateRequest1
            {
                UserName = this.UserValue,
                Password = this.PassValue,
            };

            authRequest.AppId = Velrivel.AppLogic.Base.App.I.Config.AppId;
            authRequest.BranchId = Velrivel.AppLogic.Base.App.BranchData.GetSelectedBranchIdInt();
            // The parts are joined with no separator; user "a", password "b", AppId 5 and BranchId
            // 12 hash the text "ab512".
            authRequest.Hash = Velrivel.Core.PCL.DataHelper.PasswordHash($"{authRequest.UserName}{authRequest.Password}{authRequest.AppId}{authRequest.BranchId}");
            // Started only after the handler is attached, so the completion cannot be missed.
            client.LLVSAuthenticateAsync(authRequest);
        }

        /// <summary>
        /// No error callback, so a failure only shows its alert.
        /// </summary>
        public override void DoLogin(Action callback)
        {
            DoLogin(callback, null);
        }
    }
}
