/*
 * Drives an onboarding step that lets the user log in to, or log out of, the first configured app
 * section. The constructor picks the step's data template and hides the login option when the
 * "RequiresADLogin" flag is set. LoadData queries the login state and refreshes the button text
 * and logged-in flag that the view binds to. Login, run through LoginCommand, pushes a LoginPage
 * when the user is not logged in. Otherwise it asks for confirmation, logs out and calls LoadData
 * again so the bindings match the new state.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Logic.Login;
using Velrivel.Views.Pages.Login;
using Microsoft.Maui.Controls;
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Models.OnBoarding
{
    public class LoginModel : OnBoardingModel, IOnBoarding
    {
        private ResourceDictionary _resources;
        private OnBoardingBasePage _next;

        public Command LoginCommand => new Command(async () => { await Login(); });
        private string loginButtonText;
        public string LoginButtonText { get => loginButtonText; set => Set(ref loginButtonText, value); }
        private bool isLoggedIn;
        public bool IsLoggedIn { get => isLoggedIn; set => Set(ref isLoggedIn, value); }
        /// <summary>
        /// Read straight from local data on each get, so the view only shows a new value when
        /// LoadData raises a change notification for it.
        /// </summary>
        public string LoggedInAs => App.LocalData.GetString(LocalData.SINGLELOGIN_USERNAME);
        public bool IsLoginVisible { get; private set; }

        public LoginModel(ResourceDictionary resources, OnBoardingBasePage next)
        {
            _resources = resources;
            _next = next;

            Template = (DataTemplate)_resources["OnBoardingLoginTemplate1"];

            this.IsLoginVisible = true;
            // Hidden whenever the app logic reports this flag as true; otherwise the login option
            // stays visible.
            if (App.Logic.GetBoolValue("RequiresADLogin"))
                this.IsLoginVisible = false;

            CanGoBack = false;
        }

        /// <summary>
        /// Always true, so this step never blocks moving on, and GetStatusMessage has no message to
        /// give.
        /// </summary>
        public bool CanContinue()
        {
            return true;
        }

        public string GetStatusMessage()
        {
            return string.Empty;
        }

        private async Task Login()
        {
            var section = App.I.Config.AppSections.First();
            var logic = new LoginLogic(App.I.Config.AppSections.First(), overridePreventGhostLoginSetting: true);
            var isLoggedIn = await logic.IsLoggedInAsync(section);
            if (logic != null && !isLoggedIn)
            {
                var loginModel = logic.GetModel(section);
                var loginPage = new LoginPage(section, loginModel, false);

                await Navigation.PushAsync(loginPage);
            }
            else
            {
                // Reached when the user is already logged in; answering yes logs out through
                // LoginHelper and reloads the state, so the button switches back to the login
                // text.
                bool answer = await ShowDialogHelper.AsyncShowDialog(this, ButtonText, Translation["onboarding_login_logoff_description"], Translation["generic_yes"], Translation["generic_no"]);

                if (answer)
                {
                    //Logout
                    LoginHelper.DoSingleLoginLogout();
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; the properties change only after the
        /// login check completes.
        /// </summary>
        public async void LoadData()
        {
            var section = App.I.Config.AppSections.First();
            var logic = new LoginLogic(App.I.Config.AppSections.First(), overridePreventGhostLoginSetting: true);
            var isLoggedIn = logic == null ? false : await logic.IsLoggedInAsync(section);
            if (isLoggedIn)
            {
                LoginButtonText = Translation["pi_logout"];
                IsLoggedIn = true;
            }
            else
            {
                LoginButtonText = Translation["login"];
                IsLoggedIn = false;
            }
            // LoggedInAs has no backing field or setter, so the view re-reads it only after this
            // explicit notification.
            OnPropertyChanged(nameof(LoggedInAs));
            OnPropertyChanged(nameof(LoginButtonText));
        }
    }
}
