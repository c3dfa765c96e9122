/*
 * Reads and clears the login state kept in local data, and decides whether a section may open
 * directly or must go through the login page first.
 */
using System;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Logic.Login;
using Velrivel.Views.Pages.Login;
using MobileCMSServiceReference;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Helper
{
    public static class LoginHelper
    {
        /// <summary>
        /// Account type of the logged in user, as returned by the login
        /// </summary>
        public static AccountType LoggedInAccountType
        {
            // The stored int is cast straight to AccountType, so the 0 written on logout becomes
            // the enum's zero value.
            get { return (AccountType)App.LocalData.GetInt(LocalData.SOCIALLOGIN_TYPE); }
        }

        public static bool CheckFieldsFilled(string userValue, string passValue)
        {
            // Input that is only whitespace counts as not filled.
            return !string.IsNullOrWhiteSpace(userValue) && !string.IsNullOrWhiteSpace(passValue);
        }

        /// <summary>
        /// Runs the action when no login is needed for the section, otherwise shows the login page
        /// </summary>
        public static void NeedsLogin(AppSection section, Page pageToLoad, Action action)
        {
            var loginLogic = new LoginLogic(section);

            // When login is required, the action is not run here; the login model receives
            // pageToLoad instead.
            if (loginLogic.NeedsLogin(section, false))
            {
                var loginModel = loginLogic.GetModel(section, pageToLoad);
                var loginPage = new LoginPage(section, loginModel, false);

                // The push is queued onto the main thread, onto the navigation stack of the
                // application's main page, so this method may be called from a background thread.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushAsync(loginPage);
                });
            }
            else
            {
                // A null action is allowed and does nothing.
                action?.Invoke();
            }
        }

        public static void DoSingleLoginLogout()
        {
            // Entries are reset to 0 or an empty string rather than removed, for both the
            // single-login and the social-login data.
            App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, 0);
            App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, "");
            App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, "");

            App.LocalData.SetString(LocalData.SOCIALLOGIN_CLIENTID, "");
            App.LocalData.SetString(LocalData.SOCIALLOGIN_USER, "");
            App.LocalData.SetInt(LocalData.SOCIALLOGIN_TYPE, 0);
        }

        public static void OpenIdLogout()
        {
            // OpenID logout clears only the same locally stored entries.
            DoSingleLoginLogout();
        }
    }
}
