/*
 * Completes an OpenID sign-in by sending the email and access token to the CMS service's
 * third-party OAuth processing. On success it stores the returned account id, session key and
 * username in local data, then reloads user groups. It then either shows pageToLoad in place of
 * the current page or pops back. On failure it pops the current page; a service-reported error
 * also logs out of OpenID and shows the service's message.
 */
using System;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;
using Velrivel.Views.Models.Content;

namespace Velrivel.Views.Models.Login
{
    public class OpenIDLoginModel : LoginModel
    {
        private readonly AppSection section;
        private readonly Page pageToLoad;

        public OpenIDLoginModel(AppSection section, Page pageToLoad)
        {
            this.section = section;
            this.pageToLoad = pageToLoad;
        }

        public async void LoginCompleted(string email, string accessToken = "")
        {
           
            // Execute fills the request in the first lambda, then calls the service operation
            // picked by the second.
            var loginHelper = new CachedLoader<ProcessThirdPartyOAuthResultRequest, ProcessThirdPartyOAuthResultCompletedEventArgs, ProcessThirdPartyOAuthResultResult>(true, TimeSpan.FromSeconds(1));

            var result = await loginHelper.Execute(
                req =>
                {
                    req.AppId = App.I.Config.AppId;
                    // accessToken defaults to an empty string, so the entry is always present.
                    req.AuthResult = new System.Collections.Generic.Dictionary<string, string>() { { "auth", "WIS" }, { "mail", email }, { "access_token", accessToken } };
                },
                x => x.ProcessThirdPartyOAuthResultAsync);

            // Short-circuiting means Result is read only when Error is null. Call errors only pop
            // the page, while a service-flagged error also logs out and shows ErrorMessage.
            if (result.Error != null || result.Result.IsError)
            {
                if (result.Error == null)
                {
                    LoginHelper.OpenIdLogout();
                    await ShowDialogHelper.AsyncShowDialog(this, result.Result.ErrorMessage, String.Empty, null, "Ok");
                }
                await Application.Current.MainPage.Navigation.PopAsync();
                return;
            }


            var userdata = result.Result;

            // The same account id is stored twice: as an int under the single-login key and as a
            // string under the social-login key, each with its own account type.
            App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, userdata.UserAccountId);
            App.LocalData.SetInt(LocalData.SINGLELOGIN_ACCOUNTTYPE, (int)AppAccountType.SingleLogin);

            App.LocalData.SetString(LocalData.SOCIALLOGIN_CLIENTID, userdata.UserAccountId.ToString());
            App.LocalData.SetInt(LocalData.SOCIALLOGIN_TYPE, (int)AppAccountType.OpenId);
            App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, userdata.SessionKey);
            App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, userdata.Username);

            // Runs only after the new session data has been stored.
            await UsersGroupsModel.ReloadUsersGroupsModelAsync();

            Navigation = Application.Current.MainPage.Navigation;

            if (pageToLoad != null)
            {
                await Navigation.PushAsync(pageToLoad);

                // After the push, index Count−2 is the page that was on top before, so removing it
                // makes back navigation skip it.
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
            }
            else
            {
                await Navigation.PopAsync();
            }
        }
    }
}
