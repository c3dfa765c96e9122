using System;
namespace Velrivel.Views
{
    public interface ILoginModel
    {
        /// <summary>
        /// Sets all the labels of the login page.
        /// </summary>
        void SetUILabels();

        /// <summary>
        /// Tries to do the login with the information
        /// entered by the user.
        /// </summary>
        /// <param name="callback">Method to execute when the login is completed.</param>
        void DoLogin(Action callback);
    }
}
