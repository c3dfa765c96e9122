/*
 * Login page with no content; on the back button it pops itself off the navigation stack and
 * returns false, which leaves default back handling enabled.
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
            return false;
        }
    }
}
