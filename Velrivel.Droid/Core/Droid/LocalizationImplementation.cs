/*
 * Resolves UI strings and stores the chosen language for the Android app. GetString first looks
 * for an override in the app configuration under "Lang_" plus the id. If there is none, it looks
 * for an Android string resource with that name. Failing both, it logs a warning and returns an
 * empty string. SaveLanguageCode stores the code in user data and then sets the process-wide
 * default cultures.
 */
using Android.App;
using Android.Content;
using Velrivel.Core.PCL;
using System;
using System.Globalization;
using System.Text;

[assembly: Microsoft.Maui.Controls.Dependency(typeof(Velrivel.Core.Droid.LocalizationImplementation))]
namespace Velrivel.Core.Droid
{
    public class LocalizationImplementation : ILocalization
    {
        public string GetString(string Id)
        {

            Context ctx = global::Android.App.Application.Context;
            // A fresh AppConfigImplementation works here because GetValue only forwards to the
            // configuration.
            var settingName = new AppConfigImplementation().GetValue("Lang_" + Id);
            if (!string.IsNullOrEmpty(settingName))
            {
                return settingName;
            }

            // GetIdentifier returns 0 when no string resource has this name; for example, Id
            // "title" looks up R.string.title.
            int resId = ctx.Resources.GetIdentifier(Id, "string", ctx.PackageName);
            if (resId != 0)
            {
                return ctx.Resources.GetString(resId);
            }

            System.Console.WriteLine("Velrivel.Core.Droid.LocalizationImplementation.GetString : Warning! Resource not found for ID " + Id);
            return "";
        }

        public void SaveLanguageCode(string languageCode)
        {
            SetSavedLanguageCode(languageCode);
            // Saving before setting the culture keeps the stored code even if new CultureInfo
            // throws on an unrecognised code.
            SetCulture(languageCode);
        }

        public string GetSavedLanguageCode()
        {
            return UserData.GetStringWithoutPrefix("language_code", null);
        }

        public void SetSavedLanguageCode(string languageCode)
        {
            UserData.PutStringWithoutPrefix("language_code", languageCode);
        }

        public static void SetCulture(string languageCode)
        {
            // The defaults alone: a thread's own culture, set in an async handler, is undone when the handler returns.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(languageCode);
        }
    }
}
