/*
 * View model base for login pages. Its plain auto-properties do not notify bindings, so methods
 * that change them raise PropertyChanged themselves. Subclasses override SetUILabels, DoLogin and
 * OnImplicitFlowAuthenticationCompleted. For third-party sign-in, OnImplicitFlowInfoReceived
 * stores the flow data. It then either passes the data to an AuthFlowInfoReceived subscriber or
 * runs WebAuthenticator itself. Both paths end in OnImplicitFlowAuthenticationCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velrivel.Models;
using Velrivel.Views.Data.Loader;

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Controls;

using MobileCMSServiceReference;

namespace Velrivel.Views
{
    public class LoginModel : BaseModel, ILoginModel
    {
        public LoginModel()
        {
            ButtonTitle = Translation["login"];
            PageTitle = Translation["login"];
            // The second input is shown by default.
            PassVisible = true;
        }

        public ResourceDictionary Resources { get; set; }

        public Command LoginCommand { get; set; }

        public string PageTitle { get; set; }
        public string ButtonTitle { get; set; }
        public string InfoText { get; set; }
        public bool InfoVisible => !string.IsNullOrEmpty(InfoText);

        public string UserLabel { get; set; }
        public string UserPlaceholder { get; set; }
        public string UserValue { get; set; }

        public string PassLabel { get; set; }
        public string PassPlaceholder { get; set; }
        public string PassValue { get; set; }

        public string CustomerIdLabel { get; set; }
        public string CustomerIdValue { get; set; }
        public bool CustomerIdVisible { get; set; }

        public bool EmailVisible { get; set; } = true;
        public bool PassVisible { get; set; }
        public bool BirthdateVisible { get; set; }
        /// <summary>
        /// This is a derived value with no notification of its own, so whoever changes
        /// BirthdateVisible has to raise this name too.
        /// </summary>
        public bool BirthdateNotVisible => !BirthdateVisible;

        public bool HideSecondInput
        {
            // This property has no field; it is the inverse of PassVisible. The setter raises both
            // names so bindings on either one refresh.
            get { return !PassVisible; }
            set
            {
                PassVisible = !value;
                OnPropertyChanged(nameof(PassVisible));
                OnPropertyChanged();
            }
        }

        public virtual void SetUILabels()
        {
            UserLabel = Translation["login_user"];
            PassLabel = Translation["login_pass"];
            UserPlaceholder = Translation["login_user_placeholder"];
            PassPlaceholder = Translation["login_pass_placeholder"];

            // The login_message translation is the format string: {0} receives the user label and
            // {1} the pass label. A translation with a higher index would make string.Format throw
            // FormatException.
            InfoText = string.Format(Translation["login_message"], UserLabel, PassLabel);

            OnPropertyChanged(nameof(UserLabel));
            OnPropertyChanged(nameof(PassLabel));
            OnPropertyChanged(nameof(UserPlaceholder));
            OnPropertyChanged(nameof(PassPlaceholder));
            OnPropertyChanged(nameof(InfoText));
            // InfoVisible is raised because it is derived from InfoText.
            OnPropertyChanged(nameof(InfoVisible));
        }

        public virtual void DoLogin(Action callback)
        {
            // The base version only invokes the callback, which may be null.
            callback?.Invoke();
        }

        /// <summary>
        /// Opens the authorize page of the third party and hands the answer of its redirect to
        /// OnImplicitFlowAuthenticationCompleted (null when the flow failed or was cancelled).
        /// </summary>
        protected async void OnImplicitFlowInfoReceived(GetThirdPartyOAuthDataResult info)
        {
            // Left as null when anything below throws, so the single completion call handles both
            // success and failure.
            Dictionary<string, string> authResult = null;

            AuthFlowInfo = info;
            // When a subscriber exists, this method returns without running WebAuthenticator or
            // calling the completion hook. The subscriber takes over both.
            if (AuthFlowInfoReceived != null)
            {
                AuthFlowInfoReceived(this, info);
                return;
            }

            try
            {
                // A response_type of token asks for the implicit flow. A null RedirectUrl gives a
                // null value, and null values are dropped when the URL is built.
                var query = new Dictionary<string, string>
                {
                    { "client_id", info.ClientId },
                    { "redirect_uri", info.RedirectUrl?.ToString() },
                    { "response_type", "token" }
                };

                if (!string.IsNullOrEmpty(info.Scope))
                    query["scope"] = info.Scope;

                if (info.QueryParameters != null)
                {
                    // Extra parameters are set last through the indexer, so they override
                    // client_id, redirect_uri, response_type or scope if they use the same key.
                    foreach (var parameter in info.QueryParameters)
                        query[parameter.Key] = parameter.Value;
                }

                var url = info.AuthorizeUrl.ToString();
                // An authorize URL that already has a query gets '&', otherwise '?'. Keys and
                // values are escaped with Uri.EscapeDataString.
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", query.Where(q => q.Value != null).Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value)));

                // A cancelled or failed authentication throws, and the exception is caught below.
                var result = await MainThread.InvokeOnMainThreadAsync(() => WebAuthenticator.Default.AuthenticateAsync(new Uri(url), info.RedirectUrl));

                authResult = result?.Properties;
            }
            catch (Exception ex)
            {
                // The exception is only written to debug output and not rethrown. This method is
                // async void, so a rethrown exception would have no awaiting caller.
                System.Diagnostics.Debug.WriteLine(ex);
            }

            OnImplicitFlowAuthenticationCompleted(authResult);
        }

        /// <summary>
        /// The third party's data of the last flow, and the event by which a page renderer that runs
        /// the flow itself takes it over; it hands the answer back to OnAuthenticationCompleted.
        /// </summary>
        public GetThirdPartyOAuthDataResult AuthFlowInfo { get; private set; }

        public event EventHandler<GetThirdPartyOAuthDataResult> AuthFlowInfoReceived;

        public void OnAuthenticationCompleted(Dictionary<string, string> authResult, string error)
        {
            // The error argument is not passed on; the hook only sees authResult, which callers
            // set to null on failure.
            OnImplicitFlowAuthenticationCompleted(authResult);
        }

        public virtual void OnImplicitFlowAuthenticationCompleted(Dictionary<string, string> authResult)
        {
        }

        protected void UpdateThirdPartyData(string data, ThirdPartyDataType dataType)
        {
            // Passes the data straight on to ThirdPartyDataLoader.
            ThirdPartyDataLoader.UpdateData(data, dataType);
        }
    }
}
