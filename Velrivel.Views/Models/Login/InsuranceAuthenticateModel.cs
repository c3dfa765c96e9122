/*
 * Runs the insurance login screen. SetUILabels adapts the labels and prefilled values to the
 * configured interface type. Init wires LoginCommand, which checks the input and calls DoLogin
 * with a navigation callback. DoLogin either fetches OAuth data for the implicit flow, which
 * returns through OnImplicitFlowInfoReceived and OnImplicitFlowAuthenticationCompleted, or sends a
 * hashed credential request. Every completion path ends in ExecutePostLoginLogic, which resets the
 * button and then either shows an alert or stores the session and runs the callback that DoLogin
 * saved in lastCallback.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Velrivel.AppLogic;
using Velrivel.AppLogic.Base;
using Velrivel.Core.PCL;
using Velrivel.Views.Data.Loader;
using Velrivel.Views.Helper;

using MobileCMSServiceReference;

namespace Velrivel.Views.Models.Login
{
    public class InsuranceAuthenticateModel : LoginModel
    {
        /// <summary>
        /// Whether the login uses the implicit flow (determined by the interface type configured within the logic).
        /// </summary>
        /// <value><c>true</c> if use implicit flow; otherwise, <c>false</c>.</value>
        public bool UseImplicitFlow => InsuranceLoader.GetInterfaceType(null).Equals(InterfaceType.McmCtMobileAppBaseIntegration);

        /// <summary>
        /// Initializes a new instance of the Login Insurance Model.
        /// </summary>
        /// <param name="section">The tile's configuration object.</param>
        /// <param name="pageToLoad">The page to load after login.</param>
        public InsuranceAuthenticateModel(MobileCMS_DTO.Objects.AppSection section, Microsoft.Maui.Controls.Page pageToLoad)
        {
            // Navigation is taken from pageToLoad only when a page is given. Otherwise it keeps
            // the base-class value, which the null-page callback in Init uses to pop back.
            Section = section;
            if (pageToLoad != null)
                Navigation = pageToLoad.Navigation;
            // Init captures pageToLoad in the command closure, so the navigation target is fixed
            // for this instance.
            Init(pageToLoad);
        }

        /// <summary>
        /// DoLogin sets this, and ExecutePostLoginLogic invokes it only on a successful login. A
        /// later DoLogin replaces it.
        /// </summary>
        private Action lastCallback;

        /// <summary>
        /// Sets the UI labels for display on the login page.
        /// </summary>
        public override void SetUILabels()
        {
            UserLabel = Translation["login_user"];
            PassLabel = Translation["login_pass"];
            UserPlaceholder = Translation["login_user_placeholder"];
            PassPlaceholder = Translation["login_pass_placeholder"];

            // Interface types other than the two handled below keep the generic labels assigned
            // above.
            var type = InsuranceLoader.GetInterfaceType(null);
            if (type.Equals(InterfaceType.ElmeliaAbaCustomer))
            {
                // These values come from the last successful login, which ExecutePostLoginLogic
                // writes to local data.
                CustomerIdValue = App.LocalData.GetString(LocalData.THIRDPARTY_LASTCUSTOMERID);
                UserValue = App.LocalData.GetString(LocalData.THIRDPARTY_LASTUSERVALUE);

                CustomerIdLabel = Translation["login_customerid"];
                CustomerIdVisible = true;
            }
            else if (type.Equals(InterfaceType.McmCtMobileAppBaseIntegration))
            {
                PageTitle = Translation["login_title_fasterforward"];
                OnPropertyChanged(nameof(PageTitle));

                UserValue = App.LocalData.GetString(LocalData.THIRDPARTY_LASTUSERVALUE);
                UserLabel = Translation["dossiercode"];
                UserPlaceholder = Translation["dossiercode"];

                // With HideSecondInput set, the check in Init accepts a login that has only a
                // non-blank UserValue.
                HideSecondInput = true;
            }

            // InfoText is built after the branches so that it uses the final UserLabel, for
            // example the dossier-code label, in place of {0}, with PassLabel in place of {1}.
            InfoText = string.Format(Translation["login_message"], UserLabel, PassLabel);

            // Notifications are raised after all assignments so bindings refresh with the final
            // values. They also cover visibility properties that this method does not set.
            OnPropertyChanged(nameof(CustomerIdLabel));
            OnPropertyChanged(nameof(CustomerIdVisible));
            OnPropertyChanged(nameof(UserValue));
            OnPropertyChanged(nameof(CustomerIdValue));
            OnPropertyChanged(nameof(UserLabel));
            OnPropertyChanged(nameof(PassLabel));
            OnPropertyChanged(nameof(UserPlaceholder));
            OnPropertyChanged(nameof(PassPlaceholder));
            OnPropertyChanged(nameof(EmailVisible));
            OnPropertyChanged(nameof(PassVisible));
            OnPropertyChanged(nameof(BirthdateVisible));
            OnPropertyChanged(nameof(BirthdateNotVisible));
            OnPropertyChanged(nameof(InfoText));
            OnPropertyChanged(nameof(InfoVisible));
        }

        /// <summary>
        /// Called when an implicit flow has been completed. Processes the third party OAuth data that has
        /// been passed in and normalizes with respect to each third party.
        /// </summary>
        /// <param name="authResult">Authentication data passed by the flow.</param>
        public override void OnImplicitFlowAuthenticationCompleted(Dictionary<string, string> authResult)
        {
            // A null result counts as a failed flow and shows the socialerror alert.
            if (authResult == null)
                ExecutePostLoginLogic(null, null, null, true);
            else
            {
                var type = InsuranceLoader.GetInterfaceType(Section);
                var client = WcfClient.Get();
                // The handler is attached before the async call starts. A result with
                // UserAccountId of 0 or less is treated like a transport error.
                client.ProcessThirdPartyOAuthResultCompleted += (sender, e) => {
                    if (e.Error != null || e.Result == null || e.Result.UserAccountId <= 0)
                        ExecutePostLoginLogic(null, null, null, true);
                    else
                        ExecutePostLoginLogic(e.Result.UserAccountId.ToString(), e.Result.Username, e.Result.SessionKey, false);
                };

                // The dossier code goes into the caller's dictionary. Dictionary.Add throws if the
                // key is already present.
                if (type == InterfaceType.McmCtMobileAppBaseIntegration)
                    authResult.Add("crmdossier_id", UserValue);

                client.ProcessThirdPartyOAuthResultAsync(new ProcessThirdPartyOAuthResultRequest {
                    AppId = App.I.Config.AppId,
                    ThirdPartyType = type,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    AuthResult = authResult
                });
            }
        }

        /// <summary>
        /// Does the login process.
        /// </summary>
        public override void DoLogin(Action callback)
        {
            // The button shows the loading text until ExecutePostLoginLogic resets it on every
            // outcome.
            ButtonTitle = Translation["generic_loading"];
            OnPropertyChanged(nameof(ButtonTitle));

            // The callback is stored because the completion handlers run later and reach it only
            // through this field.
            this.lastCallback = callback;

            var client = WcfClient.Get();

            // In the implicit flow this request only fetches OAuth data. Authentication finishes
            // later, when OnImplicitFlowAuthenticationCompleted posts the flow's result.
            if (UseImplicitFlow)
            {
                var type = InsuranceLoader.GetInterfaceType(Section);
                client.GetThirdPartyOAuthDataCompleted += (sender, e) => {
                    if (e.Error != null || e.Result == null)
                        ExecutePostLoginLogic(null, null, null, true);
                    else
                    {
                        // The dossier code is appended only when the server returned query
                        // parameters.
                        if (e.Result.QueryParameters != null && type == InterfaceType.McmCtMobileAppBaseIntegration)
                            e.Result.QueryParameters.Add("crmdossier_id", UserValue);
                        OnImplicitFlowInfoReceived(e.Result);
                    }
                };
                client.GetThirdPartyOAuthDataAsync(new GetThirdPartyOAuthDataRequest {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    ThirdPartyType = type
                });
            }
            else
            {
                client.AuthenticateCompleted += (sender, e) => {
                    // A transport error passes error=true and shows the socialerror alert. A
                    // missing or unsuccessful result passes a null id with error=false, which
                    // shows login_errormessage instead.
                    if (e.Error != null)
                        ExecutePostLoginLogic(null, null, null, true);
                    else if (e.Result == null || !e.Result.Success)
                        ExecutePostLoginLogic(null, null, null, false);
                    else
                    {
                        // The numeric ClientId is used when present, for example 42 becomes "42".
                        // Otherwise the server's ClientIdString is used.
                        string id;
                        if (e.Result.ClientId.HasValue && e.Result.ClientId.HasValue)
                            id = e.Result.ClientId.Value.ToString();
                        else
                            id = e.Result.ClientIdString;
                        ExecutePostLoginLogic(id, e.Result.Username, e.Result.SessionKey, false);
                    }
                };

                // The user value is sent only when the email field is visible; otherwise the name
                // part is an empty string.
                var bd = (EmailVisible) ? UserValue : string.Empty;

                // The customer id is prefixed with a colon using invariant formatting, for example
                // "123" and "user" become "123:user".
                if (CustomerIdVisible)
                    bd = string.Format(CultureInfo.InvariantCulture, "{0}:{1}", CustomerIdValue, bd);

                var authRequest = new AuthenticateRequest
                {
                    AppId = App.I.Config.AppId,
                    BranchId = App.BranchData.GetSelectedBranchIdInt(),
                    InterfaceType = InsuranceLoader.GetInterfaceType(Section),
                    UserName = bd,
                    Password = PassValue
                };
                // The hash covers UserName, Password, BirthDay, InterfaceType name, AppId and
                // BranchId, concatenated in that order. Every field must be assigned before this
                // line, and any change to the order or the fields changes the hash sent.
                authRequest.Hash = DataHelper.PasswordHash(authRequest.UserName + authRequest.Password + authRequest.BirthDay.ToString() + authRequest.InterfaceType.ToString() + authRequest.AppId.ToString() + authRequest.BranchId);

                client.AuthenticateAsync(authRequest);

            }
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="pageToLoad">Page to load after login.</param>
        private void Init(Microsoft.Maui.Controls.Page pageToLoad)
        {
            // A login needs both fields filled, or single-input mode with a non-blank UserValue.
            // Anything else shows the missing-fields alert.
            LoginCommand = new Microsoft.Maui.Controls.Command(() =>
            {
                if (LoginHelper.CheckFieldsFilled(UserValue, PassValue) || (this.HideSecondInput && !string.IsNullOrWhiteSpace(UserValue)))
                {
                    DoLogin(async () =>
                    {
                        // Without a target page the login page is simply popped.
                        if (pageToLoad == null)
                            await Navigation.PopAsync();
                        else
                        {
                            await Navigation.PushAsync(pageToLoad);
                            // After the push, index Count - 2 is the login page under the new
                            // page. Removing it stops Back from returning to login.
                            Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                        }
                    });
                }
                else
                {
                    // The alert is dispatched to the main thread because the command may be
                    // invoked off it.
                    Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(async () => {
                        await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_missingmessage"], Translation["generic_ok"]);
                    });
                }
            });
        }

        /// <summary>
        /// Executes the post login logic afterwards.
        /// </summary>
        /// <param name="idString">The string value of the user account id.</param>
        /// <param name="username">The username associated with the user account.</param>
        /// <param name="sessionKey">The generated session key.</param>
        /// <param name="error">If set to <c>true</c>, indicates an error (e.g. external API down).</param>
        private void ExecutePostLoginLogic(string idString, string username, string sessionKey, bool error)
        {
            // The button title is reset before branching, so it is restored on success and on both
            // failure kinds.
            ButtonTitle = Translation["login"];
            OnPropertyChanged(nameof(ButtonTitle));

            if (error)
            {
                Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(async () => {
                    await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_socialerror"], Translation["generic_ok"]);
                });
            }
            else if (string.IsNullOrWhiteSpace(idString))
            {
                Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(async () => {
                    await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(string.Empty, Translation["login_errormessage"], Translation["generic_ok"]);
                });
            }
            else
            {
                int id;
                // The id is stored as an int only if it parses. The string form is stored below
                // regardless, so a non-numeric ClientIdString still completes the login.
                if (int.TryParse(idString, out id))
                    App.LocalData.SetInt(LocalData.SINGLELOGIN_CLIENTID, id);
                // Null session values are stored as empty strings.
                App.LocalData.SetString(LocalData.SINGLELOGIN_SESSIONKEY, sessionKey ?? "");
                App.LocalData.SetString(LocalData.SINGLELOGIN_USERNAME, username ?? "");

                App.LocalData.SetDateTime(LocalData.THIRDPARTY_LASTLOGINTIME, DateTime.Now);
                App.LocalData.SetString(LocalData.THIRDPARTY_CLIENTID, idString);
                // These values prefill the fields in SetUILabels on the next visit.
                App.LocalData.SetString(LocalData.THIRDPARTY_LASTUSERVALUE, UserValue ?? "");
                App.LocalData.SetString(LocalData.THIRDPARTY_LASTCUSTOMERID, CustomerIdValue ?? "");

                App.LocalData.SetString(LocalData.THIRDPARTY_CLIENTID, idString);

                UpdateThirdPartyData(idString, InsuranceLoader.GetThirdPartyType());

                // The callback navigates, so it is run on the main thread. The null-conditional
                // call skips it when no callback was stored.
                Microsoft.Maui.Controls.Device.BeginInvokeOnMainThread(() => {
                    lastCallback?.Invoke();
                });
            }
        }
    }
}
