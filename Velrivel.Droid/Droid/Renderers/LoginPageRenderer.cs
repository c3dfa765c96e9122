/*
 * Page renderer that runs a third-party OAuth2 login for a LoginPage whose model is a LoginModel.
 * Flow data comes from the model, either already present when the element attaches or delivered
 * later through AuthFlowInfoReceived, and each arrival calls DoLogin. DoLogin first tries a stored
 * refresh token and otherwise launches the authenticator's UI activity. Results go back to the
 * model through OnAuthenticationCompleted: account properties on success, null on cancel, or an
 * error message for an error after the redirect.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velrivel.Droid.Classes;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Pages.Login;
using MobileCMSServiceReference;
using Xamarin.Auth;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AndroidApp = Android.App.Application;

namespace Velrivel.Droid.Renderers
{
    public class LoginPageRenderer : PageRenderer
    {
        /// <summary>
        /// Both fields are shared by every authenticator this renderer creates, so they decide
        /// which results are reported across repeated DoLogin calls.
        /// </summary>
        bool authenticateCompleted = false;
        int errorCount = 0;

        public LoginPageRenderer(Android.Content.Context context) : base(context)
        {

           
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);
            // The direct cast throws if Element is another Page type. model is null unless the
            // page is a BaseContentPage whose model is a LoginModel.
            LoginPage page = (LoginPage)this.Element;
            LoginModel model = ((page as BaseContentPage)?.Model as LoginModel);
            if ((this.Element != null) && (model != null))
            {
                // A new handler is added on each element change, and none is removed here.
                model.AuthFlowInfoReceived += (object sender, GetThirdPartyOAuthDataResult data) =>
                {
                    this.DoLogin(data);
                };

                if (model.AuthFlowInfo != null)
                {
                    this.DoLogin(model.AuthFlowInfo);
                }
            }
        }

        async void DoLogin(GetThirdPartyOAuthDataResult data)
        {
            // When an access-token address is given, the code-grant constructor with a client
            // secret is used; otherwise the implicit-grant one is.
            CustomOAuth2Authenticator customOAuth2Authenticator = data.AccessTokenUrl != null ? new CustomOAuth2Authenticator(data.ClientId, data.ClientSecret, data.Scope, data.AuthorizeUrl, data.RedirectUrl, data.AccessTokenUrl, data.QueryParameters, null, false) : new CustomOAuth2Authenticator(data.ClientId, data.Scope, data.AuthorizeUrl, data.RedirectUrl, data.QueryParameters, null, false);
            customOAuth2Authenticator.ShowErrors = false;
            customOAuth2Authenticator.Completed += (sender, eventArgs) =>
            {
                // The first completion is always reported. After an error has been counted, every
                // later completion is reported too. For example, a post-redirect error sets both
                // fields, so a Completed event that follows still reaches the model.
                if (!authenticateCompleted || errorCount != 0)
                {
                    authenticateCompleted = true;
                    LoginPage page = (LoginPage)this.Element;

                    if (page != null)
                    {
                        ((page as BaseContentPage)?.Model as LoginModel).OnAuthenticationCompleted(eventArgs.IsAuthenticated ? eventArgs.Account?.Properties : null, null);
                    }
                }
            };

            customOAuth2Authenticator.Error += (sender, e) =>
            {
                // An error is reported only when it comes after the redirect and before any
                // earlier report; all other errors are dropped silently, because ShowErrors is
                // off.
                if (!authenticateCompleted)
                {
                    if (customOAuth2Authenticator.Redirected)
                    {
                        authenticateCompleted = true;
                        LoginPage page = (LoginPage)this.Element;

                        if (page != null)
                        {
                            ((page as BaseContentPage)?.Model as LoginModel).OnAuthenticationCompleted(null, e.Message);
                        }
                        errorCount += 1;
                    }
                }
            };

            Intent intent;
            // A stored refresh token is tried first. A result above zero ends the login without
            // showing the UI, while a zero result or an exception falls through to interactive
            // login.
            if (!String.IsNullOrWhiteSpace(data.RefreshToken))
            {
                try
                {
                    int result = await customOAuth2Authenticator.RequestRefreshTokenAsync(data.RefreshToken);
                    if (result > 0)
                    {
                        return;
                    }
                }
                catch (Exception)
                {

                }
            }
            intent = customOAuth2Authenticator.GetUI(this.Context);
            Context.StartActivity(intent);
        }
    }
}
