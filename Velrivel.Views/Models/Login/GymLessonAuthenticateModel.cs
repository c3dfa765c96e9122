/*
 * Login page model for gym-related third-party accounts: LoginCommand checks that both fields are
 * filled, then DoLogin sends a WCF AuthenticateRequest whose interface type follows the section
 * type. On success the returned client id is stored in LocalData under a key chosen by section
 * type, and the callback from the command either pops the login page or swaps it for the page that
 * needed the login. Alerts and the callback are dispatched to the main thread.
 */
using System;

using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Helper;

using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;
using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Login
{
    public class GymLessonAuthenticateModel : LoginModel
    {
        public GymLessonAuthenticateModel(AppSection section, Page pageToLoad)
        {
            Section = section;

            // The page to open supplies the navigation used later; without it Navigation is not
            // set here.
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
                            // No target page: the login page just closes.
                            await Navigation.PopAsync();
                        }
                        else
                        {
                            // Push the target, then remove the page below it, which is the login
                            // page: [Home, Login] becomes [Home, Login, Target] and then [Home,
                            // Target], so going back skips the login.
                            await Navigation.PushAsync(pageToLoad, true);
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

        public override void SetUILabels()
        {
            UserLabel = Translation["login_user"];
            PassLabel = Translation["login_pass"];
            UserPlaceholder = Translation["login_user_placeholder"];
            PassPlaceholder = Translation["login_pass_placeholder"];

            // The translated template gets the user and password labels as format arguments 0 and
            // 1.
            InfoText = string.Format(Translation["login_message_gym"], UserLabel, PassLabel);

            OnPropertyChanged(nameof(UserLabel));
            OnPropertyChanged(nameof(PassLabel));
            OnPropertyChanged(nameof(UserPlaceholder));
            OnPropertyChanged(nameof(PassPlaceholder));
            OnPropertyChanged(nameof(InfoText));
            OnPropertyChanged(nameof(InfoVisible));
        }

        InterfaceType GetInterfaceType()
        {
            // Klikschema and HubSidore appointment sections have their own interface types; any
            // other type, and a missing section, use InterfaceNHN.
            switch (Section?.SectionType)
            {
                case MobileCMS_DTO.ContentType.ArlasKlikschema:
                    return InterfaceType.InterfaceKlikschema;
                case MobileCMS_DTO.ContentType.HubSidoreAppointments:
                    return InterfaceType.InterfaceNHNAppointment;
                default:
                    return InterfaceType.InterfaceNHN;
            }
        }

        public override void DoLogin(Action callback)
        {
            ButtonTitle = Translation["generic_loading"];
            OnPropertyChanged(nameof(ButtonTitle));

            var client = WcfClient.Get();

            // The completion handler is attached before AuthenticateAsync starts the request.
            client.AuthenticateCompleted += (sender, e) =>
            {
                // The button text is restored on every outcome, before the result is checked.
                ButtonTitle = Translation["login"];
                OnPropertyChanged(nameof(ButtonTitle));

                // A transport error shows the social-login error text, and a null or unsuccessful
                // result shows the general login error; neither stores anything or runs the
                // callback.
                if (WcfClient.HasError(e.Error))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_socialerror"], Translation["generic_ok"]);
                    });
                    return;
                }

                if (e.Result == null || !e.Result.Success)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_errormessage"], Translation["generic_ok"]);
                    });
                    return;
                }

                // A numeric ClientId wins; otherwise the string id is used.
                string id = e.Result.ClientId.HasValue ? e.Result.ClientId.Value.ToString() : e.Result.ClientIdString;

                switch (Section?.SectionType)
                {
                    case MobileCMS_DTO.ContentType.ArlasKlikschema:
                        // This branch stores the raw ClientIdString, not the chosen id, under
                        // "klikschema_url".
                        App.LocalData.SetString("klikschema_url", e.Result.ClientIdString);
                        break;
                    case MobileCMS_DTO.ContentType.HubSidoreAppointments:
                        App.LocalData.SetString(LocalData.THIRDPARTY_CLIENTID_STRING, id);
                        break;
                    default:
                        int clientId;
                        // An id that is not an integer stores nothing, yet the callback below
                        // still runs.
                        if (int.TryParse(id, out clientId))
                            App.LocalData.SetInt(LocalData.THIRDPARTY_CLIENTID, clientId);
                        break;
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    callback?.Invoke();
                });
            };

            var authRequest = new AuthenticateRequest
            {
                AppId = App.I.Config.AppId,
                BranchId = App.BranchData.GetSelectedBranchIdInt(),
                InterfaceType = GetInterfaceType(),
                UserName = UserValue,
                Password = PassValue
            };

            // The hash input is the concatenation of user name, password, the text of BirthDay
            // (left at its default on this request), interface type name, app id and branch id;
            // changing any part or their order changes the hash.
            authRequest.Hash = DataHelper.PasswordHash(authRequest.UserName + authRequest.Password + authRequest.BirthDay.ToString() + authRequest.InterfaceType.ToString() + authRequest.AppId.ToString() + authRequest.BranchId);

            client.AuthenticateAsync(authRequest);
        }
    }
}
