// Plain stand-in for Microsoft.Identity.Client (MSAL): the Azure AD sign-in is not rebuilt, so no
// token is ever acquired. Only the members the app calls are here.
using System;

namespace Microsoft.Identity.Client
{
    public class AuthenticationResult
    {
        public AuthenticationResult(string accessToken, string idToken, string username, DateTimeOffset expiresOn)
        {
            AccessToken = accessToken;
            IdToken = idToken;
            Username = username;
            ExpiresOn = expiresOn;
        }

        public string AccessToken { get; }
        public string IdToken { get; }
        public string Username { get; }
        public DateTimeOffset ExpiresOn { get; }
    }
}
