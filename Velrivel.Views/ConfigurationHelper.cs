/*
 * Loads PCLAppConfig settings from a template_styles.config file embedded in this assembly. The
 * resource name is the class's namespace followed by that file name, so moving the class to
 * another namespace changes which resource is looked up.
 */
using PCLAppConfig;
using System.Diagnostics;
using System.Reflection;

namespace Velrivel.Views
{
    public class ConfigurationHelper
    {
        public ConfigurationHelper()
        {

        }

        public static void GetAll()
        {
            var all = typeof(ConfigurationHelper).GetTypeInfo().Assembly;

            ConfigurationManager.Initialise(all.GetManifestResourceStream($"{typeof(ConfigurationHelper).Namespace}.template_styles.config"));
            Debug.WriteLine(ConfigurationManager.AppSettings["testkey"]);
        }
    }
}
