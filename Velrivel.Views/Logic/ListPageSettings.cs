// Settings of a list page, read from the section's app settings; written from its callers.
using MobileCMS_DTO.Objects;

namespace Velrivel.Views.Logic
{
    public class ListPageSettings
    {
        public ListPageSettings(AppSection section)
        {
            ShowFilter = GetBool(section, "ShowFilter", false);
            ShowAddContent = GetBool(section, "ShowAddContent", true);
        }

        /// <summary>
        /// Indicates wether the list offers a filter
        /// </summary>
        public bool ShowFilter { get; private set; }

        /// <summary>
        /// Indicates wether the list offers adding content
        /// </summary>
        public bool ShowAddContent { get; private set; }

        private static bool GetBool(AppSection section, string key, bool defaultValue)
        {
            var setting = section?.AppSettings?.Find(x => x.Key == key);
            if (setting == null || string.IsNullOrEmpty(setting.Value))
                return defaultValue;
            return setting.Value == "1" || setting.Value.ToLowerInvariant() == "true";
        }
    }
}
