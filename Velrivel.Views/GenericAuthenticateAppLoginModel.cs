/*
 * Login model that authenticates an app user through the WCF service. LoginCommand checks that
 * both fields are filled and calls DoLogin, whose callback either pops the login page or pushes
 * the target page and drops the login page below it. DoLogin shows a loading caption; on
 * completion it restores the caption, then either reports an error with an alert or stores the
 * user id, lower-cased username, session key and account type in local data. After storing them it
 * reloads the user groups and runs the callback on the main thread.
 */
using System;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Content;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;

namespace Velrivel.Views
{
    public class GenericAuthenticateAppLoginModel : LoginModel
    {
        public GenericAuthenticateAppLoginModel(AppSection section, Page pageToLoad)
        {
            Section = section;

            // Without a target page, Navigation keeps the value it already holds, which the pop
            // after login uses.
            if (pageToLoad != null)
                Navigation = pageToLoad.Navigation;

            LoginCommand = new Command(() =>
            {
                if (LoginHelper.CheckFieldsFilled(UserValue, PassValue))
                {
                    DoLogin(async () =>
                    {
                        if (pageToLoad == null)
                        {
                            await Navigation.PopAsync();
                        }
                        else
                        {
                            await Navigation.PushAsync(pageToLoad, true);
                            // After the push the login page sits just below the target: [Menu,
                            // Login] becomes [Menu, Login, Target], Count - 2 is 1, and removing
                            // it leaves [Menu, Target], so going back skips the login.
                            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                        }
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_missingmessage"], Translation["generic_ok"]);
                    });
                }
            });
        }

        public override void DoLogin(Action callback)
        {
            ButtonTitle = Translation["generic_loading"];
            OnPropertyChanged(nameof(ButtonTitle));

            var client = WcfClient.Get();

            client.AuthenticateAppUserCompleted += async (sender, e) =>
            {
                // The caption is restored before any check, so it returns to the login text on
                // failure and success alike.
                ButtonTitle = Translation["login"];
                OnPropertyChanged(nameof(ButtonTitle));

                if (WcfClient.HasError(e.Error) || e.Result == null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_socialerror"], Translation["generic_ok"]);
                    });
                    return;
                }

                // A reply without a user id counts as failed, since the id is the value stored
                // below.
                if (!e.Result.Success || e.Result.UserBlocked || !e.Result.UserId.HasValue)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_errormessage"], Translation["generic_ok"]);
                    });
                    return;
                }

                App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, e.Result.UserId.Value);
                App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, UserValue.ToLower());
                App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, e.Result.SessionKey ?? "");

                if (e.Result.AccountType.HasValue)
                    App.LocalData.SetInt(LocalData.SOCIALLOGIN_TYPE, e.Result.AccountType.Value);

                await UsersGroupsModel.ReloadUsersGroupsModelAsync();

                Device.BeginInvokeOnMainThread(() =>
                {
                    callback?.Invoke();
                });
            };

            client.AuthenticateAppUserAsync(new AuthenticateAppUserRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                Username = UserValue,
                Password = PassValue
            });
        }
    }
}
