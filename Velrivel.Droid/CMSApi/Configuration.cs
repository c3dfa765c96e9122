/*
 * Holds one Configuration per process through I, parsing the bundled asset on the first read of
 * AppConfig unless LoadAppConfigFromText has already set one; that method can also replace it
 * later. Settings are read by key, and colour settings go through the shared colour parser.
 */
using System.IO;
using System.Linq;
using Android.Content;
using MobileCMS_DTO.GenericObjects;
using MobileCMS_DTO.Objects;
using Velrivel.Core.Droid;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.CMSApi
{
    /// <summary>
    /// The app config as the Android side holds it: the bundled assets/AppConfig.xml until a newer
    /// config text is loaded.
    /// </summary>
    public class Configuration
    {
        private static Configuration instance;
        private AppConfig appConfig;

        public static Configuration I => instance ?? (instance = new Configuration());

        public AppConfig AppConfig
        {
            get
            {
                if (appConfig == null)
                {
                    using (StreamReader sr = new StreamReader(Android.App.Application.Context.Assets.Open("AppConfig.xml")))
                        LoadAppConfigFromText(sr.ReadToEnd());
                }
                return appConfig;
            }
        }

        public void LoadAppConfigFromText(string appConfigXmlText)
        {
            appConfig = new ObjectSerializer(typeof(AppConfig)).DeserializeObjectNoDecompress<AppConfig>(appConfigXmlText);
        }

        public string GetValue(string settingName)
        {
            // The first setting with the key wins; null when the config has no settings list or no
            // such key.
            return AppConfig.AppSettings?.FirstOrDefault(s => s.Key == settingName)?.Value;
        }

        /// <summary>
        /// Keeps the chosen branch's id and name in the user data.
        /// </summary>
        public void SaveBranchSelection(Context context, Branch branch)
        {
            // The id is stored as text, so readers parse it back from a string.
            UserDataHelper.Prefs_PutString(SettingsNames.BranchId, branch.ContribId.ToString());
            UserDataHelper.Prefs_PutString(SettingsNames.BranchName, branch.Name);
        }

        public Android.Graphics.Color? GetValue_Color(string settingName)
        {
            // A value with fewer than four comma parts gives a transparent colour, not null.
            return Helper.GetColorForString(GetValue(settingName));
        }
    }
}
