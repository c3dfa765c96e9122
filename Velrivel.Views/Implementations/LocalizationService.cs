/*
 * Switches the app's culture to the given name and rebuilds the main page so its text is created
 * again under that culture. Nothing happens when the branch-matches-language setting is off or the
 * name is empty.
 */
using System.Globalization;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Interfaces;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Implementations;

public class LocalizationService : ILocalizationService
{
    public void SetCulture(string UICulture)
    {
        if (!App.Logic.GetBoolValue(Settings.BranchMatchesLanguage) || string.IsNullOrEmpty(UICulture))
            return;

        CultureInfo NewCulture = new CultureInfo(UICulture);
        // DefaultThreadCurrentCulture is null until first set, so the first call always proceeds;
        // later calls with an unchanged culture do nothing.
        if (CultureInfo.DefaultThreadCurrentCulture?.ToString() != NewCulture.ToString())
        {
            CultureInfo cultureInfo = CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = NewCulture;
            StartLogic StartLogic = new StartLogic();
            // The page has to be rebuilt because existing pages keep the text they were created
            // with.
            Application.Current.MainPage = StartLogic.GetFirstPage(false);
        }
    }
}
