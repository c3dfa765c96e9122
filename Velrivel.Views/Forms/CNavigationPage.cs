/*
 * Navigation page in the app colours. The root page can be shown without navigation bar or
 * without back button.
 */
using Velrivel.AppLogic.Base;
using Microsoft.Maui.Controls;

namespace Velrivel.Forms
{
    public class CNavigationPage : NavigationPage
    {
        public CNavigationPage(Page root, bool hasNavigationBar = true, bool hasBackButton = true) : base(root)
        {
            BackgroundColor = App.Settings.Color3;
            BarBackgroundColor = App.Settings.NavigationBarColor;
            BarTextColor = App.Settings.NavigationBarTextColor;

            NavigationPage.SetHasNavigationBar(root, hasNavigationBar);
            NavigationPage.SetHasBackButton(root, hasBackButton);
        }
    }
}
