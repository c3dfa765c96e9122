// Stand-in for Android.Content.Res: Resources looks ids up by name in the app's Resource designer
// classes and reads values from the Android project's Resources/ folder; AssetManager opens files
// from its Assets/ folder (AndroidHost.AssetsDirectory).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Util;
using Velrivel.AndroidStandIn;

namespace Android.Content.Res
{
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1f;
        public Orientation Orientation { get; set; } = Orientation.Portrait;
        /// <summary>
        /// DensityDpi stays at 480 and FontScale at 1 unless set, while Android takes them from the
        /// device.
        /// </summary>
        public int DensityDpi { get; set; } = 480;

        public void SetTo(Configuration o) { FontScale = o.FontScale; Orientation = o.Orientation; DensityDpi = o.DensityDpi; }
    }

    public class Resources : Java.Lang.Object
    {
        readonly Dictionary<(string type, string name), int> ids = new Dictionary<(string, string), int>();
        readonly Dictionary<int, (string type, string name)> names = new Dictionary<int, (string, string)>();
        readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        Dictionary<string, string> strings;

        public Configuration Configuration { get; } = new Configuration();
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            if (config != null && config != Configuration)
                Configuration.SetTo(config);
            if (metrics != null && metrics != DisplayMetrics)
                DisplayMetrics.SetTo(metrics);
        }

        /// <summary>The id of resource "name" of kind "type" (drawable, string, id, layout...), or 0.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            lock (ids)
            {
                Scan();
                // The defPackage argument is ignored, and a qualified name such as
                // "package:type/entry" is not parsed, so defType must be non-null here, unlike
                // Android.
                return ids.TryGetValue((defType.ToLowerInvariant(), name), out var id) ? id : 0;
            }
        }

        public string GetResourceEntryName(int resid) => Name(resid).name;
        public string GetResourceTypeName(int resid) => Name(resid).type;

        public string GetString(int resId)
        {
            var (type, name) = Name(resId);
            if (type != "string")
                throw new NotFoundException("String resource ID #0x" + resId.ToString("x"));
            strings ??= LoadStrings();
            return strings.TryGetValue(name, out var s) ? s : throw new NotFoundException("String resource '" + name + "' has no value in Resources/values");
        }

        /// <summary>Opens the file of a drawable or raw resource from the Android project's Resources/ folder.</summary>
        public Stream OpenRawResource(int id)
        {
            var (type, name) = Name(id);
            var root = AndroidHost.ResourcesDirectory;
            // Among folders whose names start with the type, the shortest name wins, so drawable/
            // is chosen over drawable-hdpi/, with no density matching as Android does.
            var file = Directory.Exists(root)
                ? Directory.EnumerateDirectories(root, type + "*").OrderBy(d => d.Length)
                    .SelectMany(d => Directory.EnumerateFiles(d, name + ".*")).FirstOrDefault()
                : null;
            return file != null ? File.OpenRead(file) : throw new NotFoundException("File res/" + type + "/" + name + " not found in " + root);
        }

        (string type, string name) Name(int resId)
        {
            lock (ids)
            {
                Scan();
                return names.TryGetValue(resId, out var n) ? n : throw new NotFoundException("Resource ID #0x" + resId.ToString("x"));
            }
        }

        // Reads the int fields of every loaded class named "Resource" (the designers), kind by nested class.
        void Scan()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!scanned.Add(asm) || asm.IsDynamic)
                    continue;
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var res in types.Where(t => t.Name == "Resource" && !t.IsNested))
                {
                    foreach (var kind in res.GetNestedTypes())
                    {
                        var type = kind.Name.ToLowerInvariant();
                        foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        {
                            var id = (int)f.GetValue(null);
                            ids.TryAdd((type, f.Name), id);
                            names.TryAdd(id, (type, f.Name));
                        }
                    }
                }
            }
        }

        static Dictionary<string, string> LoadStrings()
        {
            var dict = new Dictionary<string, string>();
            // Only values/strings.xml is read, with no locale-qualified folders and no handling of
            // escapes, while Android picks the values folder that matches the configuration.
            var file = Path.Combine(AndroidHost.ResourcesDirectory, "values", "strings.xml");
            if (File.Exists(file))
                foreach (var e in XDocument.Load(file).Root.Elements("string"))
                    dict[(string)e.Attribute("name")] = e.Value;
            return dict;
        }

        public class Theme : Java.Lang.Object { }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    public sealed class AssetManager : Java.Lang.Object
    {
        public Stream Open(string fileName)
        {
            var path = Path.Combine(AndroidHost.AssetsDirectory, fileName);
            if (!File.Exists(path))
                throw new FileNotFoundException(fileName, path);
            return File.OpenRead(path);
        }

        public string[] List(string path)
        {
            var dir = Path.Combine(AndroidHost.AssetsDirectory, path);
            return Directory.Exists(dir)
                ? Directory.EnumerateFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray()
                : Array.Empty<string>();
        }
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        ColorStateList(Android.Graphics.Color color) { DefaultColor = color; }
        public Android.Graphics.Color DefaultColor { get; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color);
    }
}
