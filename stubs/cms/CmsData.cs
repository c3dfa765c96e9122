// The CMS replacement's store: apps (AppConfig XML, as the app bundles it) are read from
// data/apps/<AppId>.xml on each call, so a changed file is served at once; what the app sends is
// kept in memory and written to data/received/.
using System.Collections.Generic;
using System.IO;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Cms
{
    public class CmsData
    {
        public string Directory { get; }

        public List<object> Received { get; } = new List<object>();

        public CmsData(string directory)
        {
            Directory = directory;
        }

        public AppConfig LoadApp(int appId)
        {
            string file = Path.Combine(Directory, "apps", appId + ".xml");
            return File.Exists(file) ? new ObjectSerializer(typeof(AppConfig)).DeserializeObjectNoDecompress<AppConfig>(File.ReadAllText(file)) : null;
        }

        public void Keep(string kind, object item)
        {
            lock (Received)
            {
                Received.Add(item);
                string folder = Path.Combine(Directory, "received");
                System.IO.Directory.CreateDirectory(folder);
                using (var writer = System.Xml.XmlWriter.Create(Path.Combine(folder, kind + "-" + Received.Count + ".xml")))
                    new System.Runtime.Serialization.DataContractSerializer(item.GetType()).WriteObject(writer, item);
            }
        }
    }
}
