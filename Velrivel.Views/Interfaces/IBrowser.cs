using System.Threading.Tasks;

namespace Velrivel.Views.Interfaces
{
    public interface IBrowser
    {
        /// <summary>
        /// Opens a url into the browser outside of the application.
        /// </summary>
        /// <returns>True or False in dependency if the browser exists or not.</returns>
        /// <param name="url">The url which needs to be inserted into the browser.</param>
        Task<bool> OpenUrl(string url);
		void Close();

		/// <summary>
		/// Removes the cookies of the app's web views, so a sign-in there starts anew.
		/// </summary>
		void ClearCookies();
    }
}
