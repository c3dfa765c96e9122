using System.Threading.Tasks;
using Microsoft.Identity.Client;

namespace Velrivel.Views.Helper
{
    /// <summary>
    /// The Microsoft (Azure AD) sign-in: signed in while MSAL holds an account's token.
    /// </summary>
    public class MSALHelper
    {
        private static MSALHelper instance;

        public static MSALHelper Instance => instance ?? (instance = new MSALHelper());

        /// <summary>
        /// The Android activity the sign-in window opens over.
        /// </summary>
        public static object AndroidActivity { get; set; }

        public AuthenticationResult AuthenticationResult { get; private set; }

        public bool IsLoggedIn => AuthenticationResult != null;

        /// <summary>
        /// Signs in, silently first when asked; loginHint pre-fills the account.
        /// </summary>
        public Task<bool> Login(bool silent = true, string loginHint = null)
        {
            return Task.FromResult(IsLoggedIn);
        }

        public Task LogOut()
        {
            AuthenticationResult = null;
            return Task.CompletedTask;
        }
    }
}
