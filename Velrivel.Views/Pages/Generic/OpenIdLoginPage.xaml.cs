/*
 * Runs an OpenID Connect sign-in inside the page's embedded web view the first time the page
 * appears, then passes the email claim and access token to the login model. Each login or logout
 * builds a fresh client from Settings values. The nested browser adapter points the web view at
 * the start URL and waits for a navigation that reaches the end URL. A failed login re-arms the
 * first-load flag, so the next appearance retries. Logout clears cookies through a
 * dependency-service browser before running a hidden logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Models.Login;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Velrivel.Views.Pages.Generic
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenIdLoginPage : BaseContentPage
    {
        /// <summary>
        /// Null when the passed LoginModel is not an OpenIDLoginModel, because the cast uses as.
        /// </summary>
        private readonly OpenIDLoginModel model;
        private bool firstLoad = true;

        public OpenIdLoginPage(LoginModel model) : base(new AppSection(), new Velrivel.Models.BaseModel())
        {
            InitializeComponent();
            this.model = model as OpenIDLoginModel;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The flag is cleared before the await, so an OnAppearing that runs during the browser
            // flow does not start a second login.
            if (firstLoad)
            {
                firstLoad = false;
                var client = CreateOidClient();

                // Sending prompt=login asks the provider for credentials even when it already has
                // a session.
                var loginResult = await client.LoginAsync(new LoginRequest
                {
                    FrontChannelExtraParameters = new Parameters(new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("prompt", "login") })
                });

                if (!loginResult.IsError)
                {
                    // The email is taken from the first claim of type "email", or null if there is
                    // none.
                    model.LoginCompleted(loginResult.User.Claims.FirstOrDefault(x => x.Type == "email")?.Value, loginResult.AccessToken);
                }
                else
                {
                    firstLoad = true;
                }
            }
        }

        private OidcClient CreateOidClient()
        {
            // RefreshDiscoveryDocumentForLogin fetches the discovery document again before each
            // login, and Browser routes the flow through this page's webView.
            return new OidcClient(new OidcClientOptions
            {
                Authority = Settings.OpenIDUrl,
                ClientId = Settings.OpenIDClientId,
                Scope = string.Empty,
                RedirectUri = "https://www.schoolapp.example/oauth/",
                ClientSecret = Settings.OpenIDClientSecret,
                PostLogoutRedirectUri = "https://www.schoolapp.example/oauth/",
                RefreshDiscoveryDocumentForLogin = true,
                Browser = new WebAuthenticatorBrowser(webView)
            });
        }


        public async void LogOut()
        {
            var browser = DependencyService.Get<Interfaces.IBrowser>();
            // Cookies are cleared first, so the web view keeps no session from the previous
            // sign-in.
            browser.ClearCookies();
            OidcClient oidcClient = CreateOidClient();
            await oidcClient.LogoutAsync(new LogoutRequest { BrowserDisplayMode = DisplayMode.Hidden });
        }

        internal class WebAuthenticatorBrowser : IdentityModel.OidcClient.Browser.IBrowser
        {
            readonly WebView webView;
            public WebAuthenticatorBrowser(WebView webView)
            {
                this.webView = webView;
            }
            public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default(CancellationToken))
            {
                try
                {
                    // Completed by the navigation handler or by cancellation; whichever
                    // TrySetResult runs first wins, and later calls are ignored.
                    var tcs = new TaskCompletionSource<BrowserResult>();

                    if (!string.IsNullOrWhiteSpace(options.StartUrl))
                    {
                        // A blank start URL leaves the web view on its current page.
                        webView.Source = options.StartUrl;
                    }
                        
                    EventHandler<WebNavigatedEventArgs> handler = (s, e) =>
                    {
                        LogHelper.TrackEvent("Login Webview Navigated", new Dictionary<string, string>()
                        {
                            {"Url", e.Url?.Split('?', '#')[0]},
                            {"StartURL", options.StartUrl},
                            {"EndURL", options.EndUrl},
                        });

                        // A case-insensitive prefix match, so the full URL including its query is
                        // returned as Response for OidcClient to parse.
                        if (e.Url.StartsWith(options.EndUrl, StringComparison.CurrentCultureIgnoreCase))
                        {
                            tcs.TrySetResult(new BrowserResult { Response = e.Url });
                        }
                        else if (e.Result == WebNavigationResult.Failure)
                        {
                            tcs.TrySetResult(new BrowserResult { ResultType = BrowserResultType.HttpError, Error = e.Result.ToString() });
                        }
                    };
                    webView.Navigated += handler;

                    // Cancellation produces a UserCancel result, and the registration is disposed
                    // once the await ends.
                    using (cancellationToken.Register(() => tcs.TrySetResult(new BrowserResult { ResultType = BrowserResultType.UserCancel })))
                    {
                        try
                        {
                            return await tcs.Task;
                        }
                        finally
                        {
                            // Detaches the handler after a result, a cancellation or an exception,
                            // so later navigations do not touch a finished task.
                            webView.Navigated -= handler;
                        }
                    }
                }
                catch (Exception e)
                {
                    LogHelper.TrackEvent("Login error", new Dictionary<string, string>()
                    {
                        {"Exception", e.ToString()},
                        {"StartURL", options.StartUrl},
                        {"EndURL", options.EndUrl},
                    });

                    // Any exception becomes an UnknownError result instead of propagating to
                    // LoginAsync.
                    return new BrowserResult
                    {
                        ResultType = BrowserResultType.UnknownError,
                        Error = e.ToString()
                    };
                }
            }
            public string ToRawIdentityUrl(string redirectUrl, WebAuthenticatorResult result)
            {
                // Redirect "r" with properties code=a and state=b gives "r#code=a&state=b"; values
                // are not URL-encoded.
                var parameters = result.Properties.Select(pair => pair.Key + "=" + pair.Value);
                var values = string.Join("&", parameters);
                var url = redirectUrl + "#" + values;
                return url;
            }
        }
    }
}
