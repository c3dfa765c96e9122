// Plain stand-in for IdentityModel.OidcClient and the IdentityModel.Client types it uses: the
// OpenID Connect sign-in is not rebuilt. LoginAsync opens no browser and answers an error result
// (not signed in); LogoutAsync has nothing to end. Only the members the app calls are here.
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.Browser;

namespace IdentityModel.Client
{
    public class Parameters : List<KeyValuePair<string, string>>
    {
        public Parameters()
        {
        }

        public Parameters(IEnumerable<KeyValuePair<string, string>> values) : base(values)
        {
        }
    }
}

namespace IdentityModel.OidcClient.Browser
{
    public enum DisplayMode
    {
        Visible,
        Hidden
    }

    public enum BrowserResultType
    {
        Success,
        HttpError,
        Timeout,
        UserCancel,
        UnknownError
    }

    public class BrowserOptions
    {
        public BrowserOptions(string startUrl, string endUrl)
        {
            StartUrl = startUrl;
            EndUrl = endUrl;
        }

        public string StartUrl { get; }
        public string EndUrl { get; }
        public DisplayMode DisplayMode { get; set; }
    }

    public class BrowserResult
    {
        public BrowserResultType ResultType { get; set; }
        public string Response { get; set; }
        public string Error { get; set; }
    }

    public interface IBrowser
    {
        Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default(CancellationToken));
    }
}

namespace IdentityModel.OidcClient
{
    public class OidcClientOptions
    {
        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Scope { get; set; }
        public string RedirectUri { get; set; }
        public string PostLogoutRedirectUri { get; set; }
        public bool RefreshDiscoveryDocumentForLogin { get; set; }
        public IBrowser Browser { get; set; }
    }

    public class LoginRequest
    {
        public IdentityModel.Client.Parameters FrontChannelExtraParameters { get; set; }
        public DisplayMode BrowserDisplayMode { get; set; }
    }

    public class LogoutRequest
    {
        public DisplayMode BrowserDisplayMode { get; set; }
    }

    public class Result
    {
        public bool IsError => !string.IsNullOrEmpty(Error);
        public string Error { get; set; }
    }

    public class LoginResult : Result
    {
        /// <summary>
        /// The library leaves User null after a failed login. Here it starts as an identity with no
        /// authentication type, so User.Identity.IsAuthenticated reads false.
        /// </summary>
        public ClaimsPrincipal User { get; set; } = new ClaimsPrincipal(new ClaimsIdentity());
        public string AccessToken { get; set; }
        public string IdentityToken { get; set; }
        public string RefreshToken { get; set; }
    }

    public class LogoutResult : Result
    {
    }

    public class OidcClient
    {
        public OidcClient(OidcClientOptions options)
        {
            Options = options;
        }

        public OidcClientOptions Options { get; }

        /// <summary>
        /// The library opens Options.Browser and uses the request and the cancellation token. This
        /// stub ignores all three and returns a task that has already completed.
        /// </summary>
        public Task<LoginResult> LoginAsync(LoginRequest request = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(new LoginResult { Error = "not signed in: OpenID Connect sign-in is not available" });
        }

        public Task<LogoutResult> LogoutAsync(LogoutRequest request = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(new LogoutResult());
        }
    }
}
