// The CMS replacement's store: apps (AppConfig XML, as the app bundles it) are read from
// data/apps/<AppId>.xml, the menu sliders per branch from data/branchsliders/<AppId>.xml and the
// other kinds from data/<kind>/<AppId>.xml on each call, so a changed file is served at once; what
// the app sends is kept in memory and written to data/received/ (<operation>-<n>.xml), from where
// it is read again at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using MobileCMS_DTO.Objects;
using MobileCMSServiceReference;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Cms
{
    public class CmsData
    {
        public string Directory { get; }

        public List<object> Received { get; } = new List<object>();

        /// <summary>This replacement's address: app setting values starting with "~/" are addresses on it.</summary>
        public string BaseUrl { get; set; } = "";

        public CmsData(string directory)
        {
            Directory = directory;
            string folder = Path.Combine(directory, "received");
            if (!System.IO.Directory.Exists(folder))
                return;
            foreach (string file in System.IO.Directory.GetFiles(folder, "*-*.xml").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f).Split('-').Last())))
            {
                string kind = Path.GetFileNameWithoutExtension(file).Split('-')[0];
                Type type = typeof(IMobileCMSService).GetMethod("Begin" + kind)?.GetParameters()[0].ParameterType;
                if (type != null)
                    using (var reader = XmlReader.Create(file))
                        Received.Add(new DataContractSerializer(type).ReadObject(reader));
            }
        }

        public AppConfig LoadApp(int appId)
        {
            string file = Path.Combine(Directory, "apps", appId + ".xml");
            var app = File.Exists(file) ? new ObjectSerializer(typeof(AppConfig)).DeserializeObjectNoDecompress<AppConfig>(File.ReadAllText(file)) : null;
            foreach (var setting in app?.AppSettings?.Where(s => s.Value?.StartsWith("~/") == true) ?? Enumerable.Empty<KeyValue>())
                setting.Value = BaseUrl + setting.Value.Substring(1);
            return app;
        }

        public AppConfig LoadAppBySecret(string appSecret)
        {
            return System.IO.Directory.GetFiles(Path.Combine(Directory, "apps"), "*.xml")
                .Select(f => LoadApp(int.Parse(Path.GetFileNameWithoutExtension(f))))
                .FirstOrDefault(a => !string.IsNullOrEmpty(appSecret) && a.AppSecret == appSecret);
        }

        /// <summary>The stored items of one kind for an app; none when the app has no file.</summary>
        public List<T> Load<T>(string kind, int appId)
        {
            string file = Path.Combine(Directory, kind, appId + ".xml");
            return File.Exists(file) ? new ObjectSerializer(typeof(List<T>)).DeserializeObjectNoDecompress<List<T>>(File.ReadAllText(file)) : new List<T>();
        }

        public void Save<T>(string kind, int appId, List<T> items)
        {
            File.WriteAllText(Path.Combine(Directory, kind, appId + ".xml"), new ObjectSerializer(typeof(List<T>)).SerializeObjectNoCompress(items));
        }

        /// <summary>What the app sent of one request type, oldest first.</summary>
        public List<T> ReceivedOf<T>()
        {
            lock (Received)
                return Received.OfType<T>().ToList();
        }

        public void Keep(string kind, object item)
        {
            lock (Received)
            {
                Received.Add(item);
                string folder = Path.Combine(Directory, "received");
                System.IO.Directory.CreateDirectory(folder);
                using (var writer = XmlWriter.Create(Path.Combine(folder, kind + "-" + Received.Count + ".xml")))
                    new DataContractSerializer(item.GetType()).WriteObject(writer, item);
            }
        }
    }
}
