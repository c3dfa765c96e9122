using System.IO;
using System.Linq;
using System.Reflection;

namespace Velrivel.Views.Data.Loader
{
    /// <summary>
    /// Reads html files that are embedded in the app (Data/Files)
    /// </summary>
    public static class HtmlLoader
    {
        /// <summary>
        /// Text of the embedded file whose name ends with fileName; empty when there is none
        /// </summary>
        public static string GetHtmlString(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return string.Empty;

            var assembly = typeof(HtmlLoader).GetTypeInfo().Assembly;
            var resource = assembly.GetManifestResourceNames().FirstOrDefault(x => x.EndsWith(fileName, System.StringComparison.OrdinalIgnoreCase));
            if (resource == null)
                return string.Empty;

            using (var stream = assembly.GetManifestResourceStream(resource))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }
    }
}
