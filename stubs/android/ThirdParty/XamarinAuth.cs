// Stand-in for Xamarin.Auth on Android: OAuth 2 sign-in in a web activity. GetUI gives the intent of
// an activity whose WebView opens the authorize URL; as pages load (the host follows the links),
// the redirect is recognised, a code is exchanged at the token URL over HTTP, and Completed fires
// with the account. OAuth2Request calls an API with the account's access token.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth
{
    public delegate Task<string> GetUsernameAsyncFunc(IDictionary<string, string> accountProperties);

    public class Account
    {
        public Account() : this("", null) { }
        public Account(string username) : this(username, null) { }
        public Account(string username, IDictionary<string, string> properties)
        {
            Username = username;
            Properties = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
        }
        public string Username { get; set; }
        public Dictionary<string, string> Properties { get; set; }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account) { Account = account; }
        public bool IsAuthenticated => Account != null;
        public Account Account { get; }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(string message) { Message = message; }
        public AuthenticatorErrorEventArgs(Exception exception) : this(exception.Message) { Exception = exception; }
        public string Message { get; }
        public Exception Exception { get; }
    }

    public abstract class Authenticator
    {
        static readonly Dictionary<string, Authenticator> running = new Dictionary<string, Authenticator>();

        public string Title { get; set; }
        public bool ShowErrors { get; set; } = true;
        public bool AllowCancel { get; set; } = true;
        public bool HasCompleted { get; private set; }

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;
        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        /// <summary>The intent of the sign-in activity.</summary>
        public Intent GetUI(Context context)
        {
            // Every authenticator, IsUsingNativeUI included, gets this WebView activity, whereas
            // Xamarin.Auth opens a Custom Tab in the browser when native UI is asked for.
            var key = Guid.NewGuid().ToString("N");
            lock (running)
                running[key] = this;
            return new Intent(context, typeof(WebAuthenticatorActivity)).PutExtra(WebAuthenticatorActivity.KeyExtra, key);
        }

        internal static Authenticator Take(string key)
        {
            lock (running)
                return running.Remove(key ?? "", out var a) ? a : null;
        }

        public void OnSucceeded(Account account)
        {
            if (HasCompleted)
                return;
            HasCompleted = true;
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));
        }

        public void OnSucceeded(string username, IDictionary<string, string> accountProperties) => OnSucceeded(new Account(username, accountProperties));

        public void OnCancelled()
        {
            if (HasCompleted)
                return;
            HasCompleted = true;
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(null));
        }

        /// <summary>
        /// Errors only raise Error here: ShowErrors and Title are never read, while Xamarin.Auth's
        /// activity uses Title as its title and shows an error dialog when ShowErrors is set.
        /// </summary>
        public void OnError(string message) => Error?.Invoke(this, new AuthenticatorErrorEventArgs(message));
        public void OnError(Exception ex) => Error?.Invoke(this, new AuthenticatorErrorEventArgs(ex));
    }

    public abstract class WebAuthenticator : Authenticator
    {
        public abstract Task<Uri> GetInitialUrlAsync(Dictionary<string, string> custom_query_parameters = null);
        public virtual void OnPageLoading(Uri url) { }
        public virtual void OnPageLoaded(Uri url) { }
    }

    public class OAuth2Authenticator : WebAuthenticator
    {
        static readonly HttpClient http = new HttpClient();
        readonly string clientId, clientSecret, scope;
        readonly Uri authorizeUrl, redirectUrl, accessTokenUrl;
        readonly GetUsernameAsyncFunc getUsernameAsync;
        readonly string state = Guid.NewGuid().ToString("N");

        public OAuth2Authenticator(string clientId, string scope, Uri authorizeUrl, Uri redirectUrl, GetUsernameAsyncFunc getUsernameAsync = null, bool isUsingNativeUI = false)
        {
            this.clientId = clientId; this.scope = scope; this.authorizeUrl = authorizeUrl; this.redirectUrl = redirectUrl;
            this.getUsernameAsync = getUsernameAsync; IsUsingNativeUI = isUsingNativeUI;
        }

        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl, GetUsernameAsyncFunc getUsernameAsync = null, bool isUsingNativeUI = false)
            : this(clientId, scope, authorizeUrl, redirectUrl, getUsernameAsync, isUsingNativeUI)
        {
            this.clientSecret = clientSecret; this.accessTokenUrl = accessTokenUrl;
        }

        public bool IsUsingNativeUI { get; }
        public string AccessTokenName { get; set; } = "access_token";
        bool IsImplicit => accessTokenUrl == null;

        public override Task<Uri> GetInitialUrlAsync(Dictionary<string, string> custom_query_parameters = null)
        {
            var query = new Dictionary<string, string>
            {
                ["client_id"] = clientId,
                ["redirect_uri"] = redirectUrl.AbsoluteUri,
                ["response_type"] = IsImplicit ? "token" : "code",
                ["scope"] = scope ?? "",
                ["state"] = state
            };
            if (custom_query_parameters != null)
                foreach (var kv in custom_query_parameters)
                    query[kv.Key] = kv.Value;
            OnCreatingInitialUrl(query);
            var sep = authorizeUrl.AbsoluteUri.Contains('?') ? "&" : "?";
            return Task.FromResult(new Uri(authorizeUrl.AbsoluteUri + sep + FormEncode(query)));
        }

        protected virtual void OnCreatingInitialUrl(IDictionary<string, string> query) { }

        public override void OnPageLoading(Uri url) => OnPageEncountered(url, Decode(url.Query), Decode(url.Fragment));

        protected virtual void OnPageEncountered(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            if (url.AbsoluteUri.StartsWith(redirectUrl.AbsoluteUri, StringComparison.OrdinalIgnoreCase))
                OnRedirectPageLoaded(url, query, fragment);
        }

        protected virtual void OnRedirectPageLoaded(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // The state value returned on the redirect is not compared with the one sent in the
            // initial URL, unlike Xamarin.Auth, which reports an error when they differ.
            var all = new Dictionary<string, string>(query);
            foreach (var kv in fragment)
                all[kv.Key] = kv.Value;
            if (all.TryGetValue("error", out var error))
                OnError("Error authenticating: " + error);
            else if (IsImplicit && all.ContainsKey(AccessTokenName))
                OnRetrievedAccountProperties(all);
            else if (!IsImplicit && all.TryGetValue("code", out var code))
                RequestAccessTokenAsync(new Dictionary<string, string>
                {
                    ["grant_type"] = "authorization_code", ["code"] = code, ["redirect_uri"] = redirectUrl.AbsoluteUri,
                    ["client_id"] = clientId, ["client_secret"] = clientSecret ?? ""
                }).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        OnError(t.Exception.InnerException);
                    else
                        OnRetrievedAccountProperties(t.Result);
                });
        }

        protected virtual async void OnRetrievedAccountProperties(IDictionary<string, string> accountProperties)
        {
            var username = getUsernameAsync == null ? "" : await getUsernameAsync(accountProperties);
            OnSucceeded(username, accountProperties);
        }

        /// <summary>Gets a new access token with a refresh token; returns its lifetime in seconds (expires_in).</summary>
        public async Task<int> RequestRefreshTokenAsync(string refreshToken)
        {
            var result = await RequestAccessTokenAsync(new Dictionary<string, string>
            {
                ["grant_type"] = "refresh_token", ["refresh_token"] = refreshToken, ["client_id"] = clientId, ["client_secret"] = clientSecret ?? ""
            });
            OnRetrievedAccountProperties(result);
            return result.TryGetValue("expires_in", out var s) && int.TryParse(s, out var seconds) ? seconds : 0;
        }

        public async Task<IDictionary<string, string>> RequestAccessTokenAsync(IDictionary<string, string> queryValues)
        {
            using var response = await http.PostAsync(accessTokenUrl, new FormUrlEncodedContent(queryValues));
            var text = await response.Content.ReadAsStringAsync();
            var data = text.TrimStart().StartsWith("{")
                ? JsonDocument.Parse(text).RootElement.EnumerateObject().ToDictionary(p => p.Name, p => p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString() : p.Value.GetRawText())
                : Decode(text);
            if (data.TryGetValue("error", out var error))
                throw new AuthException(data.TryGetValue("error_description", out var d) ? d : error);
            if (!data.ContainsKey(AccessTokenName))
                throw new AuthException("Expected " + AccessTokenName + " in access token response, but did not receive one.");
            return data;
        }

        static string FormEncode(IDictionary<string, string> values) =>
            string.Join("&", values.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value ?? "")));

        static Dictionary<string, string> Decode(string encoded) =>
            (encoded ?? "").TrimStart('?', '#').Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split('=', 2))
                .GroupBy(p => Uri.UnescapeDataString(p[0]))
                .ToDictionary(g => g.Key, g => g.Last().Length > 1 ? Uri.UnescapeDataString(g.Last()[1].Replace('+', ' ')) : "");
    }

    public class AuthException : Exception
    {
        public AuthException(string message) : base(message) { }
    }

    public class Response : IDisposable
    {
        readonly string text;
        internal Response(int statusCode, string text) { StatusCode = statusCode; this.text = text; }
        public int StatusCode { get; }
        public string GetResponseText() => text;
        public void Dispose() { }
    }

    public class Request
    {
        static readonly HttpClient http = new HttpClient();
        HttpRequestMessage prepared;

        public Request(string method, Uri url, IDictionary<string, string> parameters = null, Account account = null)
        {
            Method = method; Url = url; Account = account;
            Parameters = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
        }

        public string Method { get; }
        public Uri Url { get; }
        public IDictionary<string, string> Parameters { get; }
        public Account Account { get; set; }

        protected virtual Uri GetPreparedUrl() => Url;

        /// <summary>The HTTP request that will be sent; callers may add headers to it.</summary>
        protected virtual HttpRequestMessage GetPreparedWebRequest()
        {
            if (prepared != null)
                return prepared;
            var method = new HttpMethod(Method);
            var url = GetPreparedUrl();
            if (method == HttpMethod.Get && Parameters.Count > 0)
                url = new Uri(url.AbsoluteUri + (url.Query.Length > 0 ? "&" : "?") + string.Join("&", Parameters.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value))));
            prepared = new HttpRequestMessage(method, url);
            if (method != HttpMethod.Get && Parameters.Count > 0)
                prepared.Content = new FormUrlEncodedContent(Parameters);
            return prepared;
        }

        public virtual async Task<Response> GetResponseAsync()
        {
            using var response = await http.SendAsync(GetPreparedWebRequest());
            return new Response((int)response.StatusCode, await response.Content.ReadAsStringAsync());
        }
    }

    public class OAuth2Request : Request
    {
        public OAuth2Request(string method, Uri url, IDictionary<string, string> parameters, Account account) : base(method, url, parameters, account) { }

        public string AccessTokenParameterName { get; set; } = "access_token";

        protected override Uri GetPreparedUrl()
        {
            if (Account == null || !Account.Properties.TryGetValue("access_token", out var token))
                return Url;
            var sep = Url.Query.Length > 0 ? "&" : "?";
            return new Uri(Url.AbsoluteUri + sep + AccessTokenParameterName + "=" + Uri.EscapeDataString(token));
        }
    }

    /// <summary>The sign-in activity: a web view on the authorize URL, reporting each page to the authenticator.</summary>
    [Activity(Label = "Web Authenticator")]
    public class WebAuthenticatorActivity : Activity
    {
        internal const string KeyExtra = "StateKey";
        WebAuthenticator authenticator;

        public Android.Webkit.WebView WebView { get; private set; }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            authenticator = Authenticator.Take(Intent.GetStringExtra(KeyExtra)) as WebAuthenticator;
            if (authenticator == null)
            {
                Finish();
                return;
            }
            authenticator.Completed += (s, e) => Finish();
            WebView = new Android.Webkit.WebView(this);
            WebView.Settings.JavaScriptEnabled = true;
            WebView.SetWebViewClient(new Client(authenticator));
            SetContentView(WebView);
            WebView.LoadUrl((await authenticator.GetInitialUrlAsync()).AbsoluteUri);
        }

        public override void OnBackPressed()
        {
            if (authenticator?.AllowCancel ?? true)
                authenticator?.OnCancelled();
            base.OnBackPressed();
        }

        sealed class Client : Android.Webkit.WebViewClient
        {
            readonly WebAuthenticator authenticator;
            public Client(WebAuthenticator authenticator) { this.authenticator = authenticator; }
            public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon) => authenticator.OnPageLoading(new Uri(url));
            public override void OnPageFinished(Android.Webkit.WebView view, string url) => authenticator.OnPageLoaded(new Uri(url));
        }
    }
}
