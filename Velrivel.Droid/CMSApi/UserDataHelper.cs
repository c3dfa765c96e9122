/*
 * Reads and writes string and int values in the private shared preferences file named UserData,
 * fetching the preferences object on each call.
 */
using Android.Content;

namespace Velrivel.CMSApi
{
    /// <summary>
    /// The app's stored user values in the Android shared preferences.
    /// </summary>
    public static class UserDataHelper
    {
        private static ISharedPreferences Prefs => Android.App.Application.Context.GetSharedPreferences("UserData", FileCreationMode.Private);

        public static string Prefs_GetString(string key, string defaultValue) => Prefs.GetString(key, defaultValue);

        public static int Prefs_GetInt(string key, int defaultValue) => Prefs.GetInt(key, defaultValue);

        public static void Prefs_PutString(string key, string value)
        {
            ISharedPreferencesEditor editor = Prefs.Edit();
            editor.PutString(key, value);
            // Apply updates the in-memory values at once and writes to disk in the background, so
            // a later read sees the value without waiting.
            editor.Apply();
        }

        public static void Prefs_PutInt(string key, int value)
        {
            ISharedPreferencesEditor editor = Prefs.Edit();
            editor.PutInt(key, value);
            editor.Apply();
        }
    }
}
