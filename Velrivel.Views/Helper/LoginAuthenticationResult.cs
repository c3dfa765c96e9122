/*
 * Pairs an MSAL authentication result with a login success flag. Both are set only through the
 * constructor.
 */
using Microsoft.Identity.Client;

namespace Velrivel.Views.Helper
{
    public class LoginAuthenticationResult
    {
        public AuthenticationResult AuthenticationResult { get; private set; } = null;

        public bool LoginResult { get; private set; } = false;

        public LoginAuthenticationResult(AuthenticationResult authResult, bool loginResult)
        {
            AuthenticationResult = authResult;
            LoginResult = loginResult;
        }
    }
}
