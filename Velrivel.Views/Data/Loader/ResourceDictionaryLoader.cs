/*
 * Builds the app's theme resources. A new ThemeClassic gets default values from GenericResources.
 * Then one instance of each ResourceDictionary subclass declared in this namespace of the assembly
 * is created and added to the theme, and the theme is returned.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using System.Reflection;
using Velrivel.Views.Themes;
using Velrivel.Views.Logic;

namespace Velrivel.Views.Data.Loader
{
    public static class ResourceDictionaryLoader
    {
        /// <summary>
        /// Matching compares namespaces for equality, so types in nested namespaces are not loaded.
        /// </summary>
        const string ResourceNamespace = "Velrivel.Views.Resources";

        public static ResourceDictionary LoadResources(bool force = false)
        {
            var theme = new ThemeClassic();
            GenericResources.SetDefaultResources(theme);

            var resourceDictionaryClasses = typeof(ResourceDictionaryLoader).GetTypeInfo().Assembly.DefinedTypes
                .Where(x => x.Namespace == ResourceNamespace &&
                       x.IsSubclassOf(typeof(ResourceDictionary)));

            foreach (var rdc in resourceDictionaryClasses)
            {
                // Each matched type needs a public parameterless constructor, or
                // Activator.CreateInstance throws.
                theme.AddResourceDictionary((ResourceDictionary)Activator.CreateInstance(rdc.AsType()));
            }

            return theme;
        }
    }
}
