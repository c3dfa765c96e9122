/*
 * Adds caller-supplied query parameters to the OAuth2 authorization URL and finishes the login
 * earlier than the base Xamarin.Auth flow would on its own. When the initial URL is built, the
 * extra parameters are merged in, but only for keys the base has not already set. On each page
 * load, a login-page URL without a code parameter sets a flag that stays set. When that flag is
 * set or the fragment holds the access token, the fragment values become the account properties. A
 * redirect page with the token in its query string finishes from the query instead of using the
 * base handling.
 */
using System;
using System.Collections.Generic;
using Xamarin.Auth;

namespace Velrivel.Droid.Classes
{
    public class CustomOAuth2Authenticator : OAuth2Authenticator
    {
        /// <summary>
        /// Extra authorization parameters kept as given; OnCreatingInitialUrl enumerates them, so
        /// they must be non-null by then.
        /// </summary>
        private readonly IDictionary<string, string> query;

        /// <summary>
        /// Becomes true when the login page shows up without a code parameter; nothing here sets it
        /// back to false.
        /// </summary>
        public bool Redirected { get; private set; }
        
        public CustomOAuth2Authenticator(
            string clientId,
            string scope,
            Uri authorizeUrl,
            Uri redirectUrl,
            IDictionary<string, string> query,
            GetUsernameAsyncFunc getUsernameAsync = null,
            bool isUsingNativeUI = false)
            : base(clientId, scope, authorizeUrl, redirectUrl, getUsernameAsync, isUsingNativeUI)
        {
            this.query = query;
        }

        public CustomOAuth2Authenticator(
            string clientId,
            string clientSecret,
            string scope,
            Uri authorizeUrl,
            Uri redirectUrl,
            Uri accessTokenUrl,
            IDictionary<string, string> query,
            GetUsernameAsyncFunc getUsernameAsync = null,
            bool isUsingNativeUI = false)
            : base(clientId, clientSecret, scope, authorizeUrl, redirectUrl, accessTokenUrl, getUsernameAsync, isUsingNativeUI)
        {
            this.query = query;
        }

        protected override void OnCreatingInitialUrl(IDictionary<string, string> query)
        {
            foreach (var item in this.query)
            {
                // Keys already present in the query take precedence, so a duplicate key is skipped
                // and Add never throws.
                if (!query.ContainsKey(item.Key))
                    query.Add(item.Key, item.Value);
            }
        }

        protected override void OnPageEncountered(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // Matching uses the current culture and ignores case; the login path followed by
            // "?code" is excluded so the step that returns a code is not taken as this redirect.
            if (url != null && url.AbsoluteUri.Contains("velrivel.example/Account/Login", StringComparison.CurrentCultureIgnoreCase) &&
                !url.AbsoluteUri.Contains("velrivel.example/Account/Login?code", StringComparison.CurrentCultureIgnoreCase))
            {
                Redirected = true;
            }

            base.OnPageEncountered(url, query, fragment);

            // Runs after the base handler and completes with the fragment values.
            if (Redirected || fragment.ContainsKey(AccessTokenName))
            {
                OnRetrievedAccountProperties(fragment);
            }
        }

        protected override void OnRedirectPageLoaded(Uri url, IDictionary<string, string> query, IDictionary<string, string> fragment)
        {
            // A token in the query string completes the login here, and the base handler is then
            // skipped.
            if (query.ContainsKey(AccessTokenName))
            {
                OnRetrievedAccountProperties(query);
            }
            else
            {
                base.OnRedirectPageLoaded(url, query, fragment);
            }
        }
    }
}
