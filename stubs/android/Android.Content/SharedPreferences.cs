// Stand-in for Android's shared preferences: one XML file per name under <data>/shared_prefs/,
// written on Commit/Apply, in the same shape Android keeps them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Velrivel.AndroidStandIn;

namespace Android.Content
{
    public interface ISharedPreferences : IDisposable
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        float GetFloat(string key, float defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IDisposable
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    sealed class SharedPreferences : ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();

        readonly string path;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static SharedPreferences Open(string name)
        {
            var path = Path.Combine(AndroidHost.PrivateDirectory("shared_prefs"), name + ".xml");
            lock (open)
            {
                if (!open.TryGetValue(path, out var prefs))
                    open[path] = prefs = new SharedPreferences(path);
                return prefs;
            }
        }

        SharedPreferences(string path)
        {
            this.path = path;
            if (!File.Exists(path))
                return;
            foreach (var e in XDocument.Load(path).Root.Elements())
            {
                var key = (string)e.Attribute("name");
                var v = (string)e.Attribute("value");
                // Only string, int, long, float and boolean elements are read; a set element,
                // which Android writes for string sets, is skipped without error.
                switch (e.Name.LocalName)
                {
                    case "string": values[key] = e.Value; break;
                    case "int": values[key] = int.Parse(v, CultureInfo.InvariantCulture); break;
                    case "long": values[key] = long.Parse(v, CultureInfo.InvariantCulture); break;
                    case "float": values[key] = float.Parse(v, CultureInfo.InvariantCulture); break;
                    case "boolean": values[key] = bool.Parse(v); break;
                }
            }
        }

        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }

        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }

        T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var v))
                    return defValue;
                if (v is T t)
                    return t;
                throw new InvalidCastException($"Preference '{key}' is a {v.GetType().Name}, not a {typeof(T).Name}");
            }
        }

        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public void Dispose() { }

        void Save()
        {
            XElement root;
            lock (values)
            {
                root = new XElement("map", values.OrderBy(kv => kv.Key, StringComparer.Ordinal).Select(kv => kv.Value switch
                {
                    string s => new XElement("string", new XAttribute("name", kv.Key), s),
                    bool b => new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", b ? "true" : "false")),
                    IFormattable f => new XElement(kv.Value is int ? "int" : kv.Value is long ? "long" : "float",
                        new XAttribute("name", kv.Key), new XAttribute("value", f.ToString(null, CultureInfo.InvariantCulture))),
                    _ => null
                }));
            }
            lock (this)
            {
                var tmp = path + ".tmp";
                new XDocument(new XDeclaration("1.0", "utf-8", "yes"), root).Save(tmp);
                File.Move(tmp, path, true);
            }
        }

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences prefs) { this.prefs = prefs; }

            ISharedPreferencesEditor Put(string key, object value) { lock (changes) changes[key] = value; return this; }

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);
            public ISharedPreferencesEditor Clear() { clear = true; return this; }

            /// <summary>
            /// Commit always returns true, and a failed write throws from Save, while Android's
            /// Commit returns false when the write fails.
            /// </summary>
            public bool Commit()
            {
                lock (prefs.values)
                lock (changes)
                {
                    if (clear)
                        prefs.values.Clear();
                    foreach (var kv in changes)
                    {
                        if (kv.Value == null)
                            prefs.values.Remove(kv.Key);
                        else
                            prefs.values[kv.Key] = kv.Value;
                    }
                    changes.Clear();
                    clear = false;
                }
                prefs.Save();
                return true;
            }

            /// <summary>
            /// Apply writes the file synchronously before it returns, while Android updates memory
            /// at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();

            public void Dispose() { }
        }
    }
}
