/*
 * Login page with no content; on the back button it pops itself off the navigation stack and
 * returns true, which suppresses default back handling.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Microsoft.Maui.Controls;

namespace Velrivel.Views
{
    public class SocialLoginPage : ContentPage
    {
        public SocialLoginPage()
        {

        }

        protected override bool OnBackButtonPressed()
        {
            Navigation.PopAsync();
            return true;
        }
    }
}
