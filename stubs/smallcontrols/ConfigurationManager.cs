// Stand-in for PCLAppConfig's ConfigurationManager: reads the appSettings of an app.config-style
// XML stream (<configuration><appSettings><add key=".." value=".."/>) into AppSettings.
using System.Collections.Specialized;
using System.Xml.Linq;

namespace PCLAppConfig
{
    public static class ConfigurationManager
    {
        public static NameValueCollection AppSettings { get; private set; } = new NameValueCollection();

        public static void Initialise(Stream configStream)
        {
            if (configStream == null)
                throw new ArgumentNullException(nameof(configStream));

            var settings = new NameValueCollection();
            var appSettings = XDocument.Load(configStream).Root?.Element("appSettings");
            if (appSettings != null)
            {
                foreach (var add in appSettings.Elements("add"))
                    settings[(string)add.Attribute("key")] = (string)add.Attribute("value");
            }
            AppSettings = settings;
        }
    }
}
