using Microsoft.Maui.Controls;

namespace Velrivel.Core.PCL
{
    /// <summary>
    /// Stored user values through the platform IUserData. Keys are prefixed with the app id, so
    /// apps that share a device store (container apps) keep their own values; the WithoutPrefix
    /// variants use the key as it is.
    /// </summary>
    public static class UserData
    {
        static IUserData Store => DependencyService.Get<IUserData>();

        static string Prefix => AppData.I.Config.AppId + "_";

        public static string GetString(string key, string defaultValue) => Store.GetString(Prefix + key, defaultValue);

        public static void PutString(string key, string value) => Store.PutString(Prefix + key, value);

        public static int GetInt(string key, int defaultValue) => Store.GetInt(Prefix + key, defaultValue);

        public static void PutInt(string key, int value) => Store.PutInt(Prefix + key, value);

        public static void SetValue(string key, object value) => PutString(key, value?.ToString());

        public static string GetStringWithoutPrefix(string key, string defaultValue) => Store.GetString(key, defaultValue);

        public static void PutStringWithoutPrefix(string key, string value) => Store.PutString(key, value);

        public static int GetIntWithoutPrefix(string key, int defaultValue) => Store.GetInt(key, defaultValue);

        public static void PutIntWithoutPrefix(string key, int value) => Store.PutInt(key, value);
    }
}
