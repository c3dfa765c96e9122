using Newtonsoft.Json;
using Microsoft.Maui.Controls;
namespace Velrivel.Views.Persistence
{
    /// <summary>
    /// Key-value persistence in the application properties
    /// </summary>
    public static class LocalData
    {
        /// <summary>
        /// Sets string value and save it in local
        /// </summary>
        public static void SetString(string key, string val, string defaultVal = "")
        {
            SaveValue(key, val);
        }

        /// <summary>
        /// Gets the string value from the application properties
        /// </summary>
        public static string GetString(string key)
        {
            return (string)GetValue(key);
        }        

        /// <summary>
        /// Returns the stored flag, or false if not exists
        /// </summary>
        public static bool GetBool(string key)
        {
            var val = GetValue(key);
            if (val == null)
                return false;
            else
            {
                if ((string)val == "True")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sets true or false
        /// </summary>
        public static void SetBool(string key, bool val, bool defaultVal = false)
        {
            SaveValue(key, val.ToString());
        }

        /// <summary>
        /// Retrieves a serialized object from json string
        /// </summary>
        public static T GetObject<T>(string key)
        {
            var jsonValue = GetValue(key);
            if (jsonValue == null)
                return default(T);
            return JsonConvert.DeserializeObject<T>((string)jsonValue);
        }


        /// <summary>
        /// Stores a serialized object into a json string
        /// </summary>
        public static void SaveObject<T>(string key, T o)
        {
            SaveValue(key, JsonConvert.SerializeObject(o));
        }

        /// <summary>
        /// Saves the value to the application properties
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="val">value</param>
        private static void SaveValue(string key, object val)
        {
            bool exists = Application.Current.Properties.ContainsKey(key);
            if (!exists)
            {
                Application.Current.Properties.Add(key, val);
            }
            else
            {
                Application.Current.Properties[key] = val;
            }
        }

        private static object GetValue(string key)
        {
            bool exists = Application.Current.Properties.ContainsKey(key);
            if (exists)
            {
                return Application.Current.Properties[key];
            }
            return null;
        }
    }
}
