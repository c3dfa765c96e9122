using Microsoft.Maui.Controls;
using Velrivel.Views.Data.Loader;

namespace Velrivel.AppLogic.Resources
{
    /// <summary>
    /// The app-wide resources: the theme with all resource dictionaries of Velrivel.Views, so
    /// every page finds its styles and templates.
    /// </summary>
    public class LegacyResources : ResourceDictionary
    {
        public LegacyResources()
        {
            MergedDictionaries.Add(ResourceDictionaryLoader.LoadResources());
        }
    }
}
