/*
 * Looks up user-facing text by key. The indexer picks a resource file from the current UI
 * culture's two-letter language. GetFormsTranslation then checks for an app setting named "TS_"
 * plus the key, which takes precedence over the resource, then the resource string, and finally
 * returns the key itself. The static Translation property creates one shared instance on first
 * use.
 */
using Velrivel.AppLogic.Base;
using Velrivel.Models;
using Velrivel.Views.Objects;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Resources;
using System.Reflection;

namespace Velrivel.Views.Helper
{
    public class TranslationDictionary
    {
        private static TranslationDictionary translation = null;

        /// <summary>
        /// TranslationDictionary.Translation
        /// TranslationDictionary.Translation["key"]
        /// </summary>
        /// <returns>The translation.</returns>
        public static TranslationDictionary Translation
        {
            get
            {
                if (translation == null)
                {
                    translation = new TranslationDictionary();
                }
                return translation;
            }
        }

        public string this[string key]
        {
            get
            {
                // Only the language part of the culture counts, so "de-DE" and "de-AT" both use
                // Strings_de; any language not listed, such as English, falls to the base Strings
                // file.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
                {
                    case "nl":
                        return GetFormsTranslation("Strings_nl", key);
                    case "pl":
                        return GetFormsTranslation("Strings_pl", key);
                    case "de":
                        return GetFormsTranslation("Strings_de", key);
                    case "da":
                        return GetFormsTranslation("Strings_da", key);
                    case "fr":
                        return GetFormsTranslation("Strings_fr", key);
                    case "fi":
                        return GetFormsTranslation("Strings_fi", key);
                    case "es":
                        return GetFormsTranslation("Strings_es", key);
                    case "nb":
                        return GetFormsTranslation("Strings_nb", key);
                    case "sv":
                        return GetFormsTranslation("Strings_sv", key);
                    default:
                        return GetFormsTranslation("Strings", key);
                }
            }
        }

        public string Get(string key)
        {
            return this[key];
        }

        private string GetFormsTranslation(string ResourceFilename, string key)
        {
            string mainResource = "Velrivel.Views.Data.Files.Translation." + ResourceFilename;

            var assembly = typeof(BaseItem).GetTypeInfo().Assembly;

            // A new ResourceManager is created on every lookup, against the resource name built
            // above.
            ResourceManager resourceManager = new ResourceManager(mainResource, assembly);

            // FirstOrDefault yields null when no setting matches, and ?. turns that into a null
            // ts.
            string ts = App.I.Config.AppSettings.FirstOrDefault(x => x.Key == "TS_" + key)?.Value;

            if (ts != null)
            {
                return ts;
            }
            else if (resourceManager.GetString(key) != null)
            {
                return resourceManager.GetString(key);
            }
            else return key;
        }
    }
}
