// Stand-in for Android.OS.Bundle: a key/value map of extras or saved state.
using System.Collections.Generic;
using System.Linq;

namespace Android.OS
{
    public interface IParcelable { }

    public sealed class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ICollection<string> KeySet() => values.Keys;
        public bool ContainsKey(string key) => values.ContainsKey(key);
        public bool IsEmpty => values.Count == 0;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public void Put(string key, object value) => values[key] = value;
        public void PutString(string key, string value) => values[key] = value;
        public void PutInt(string key, int value) => values[key] = value;
        public void PutBoolean(string key, bool value) => values[key] = value;
        public string GetString(string key) => Get(key) as string;
        public string GetString(string key, string defaultValue) => Get(key) as string ?? defaultValue;
        public int GetInt(string key) => Get(key) is int i ? i : 0;
        public bool GetBoolean(string key) => Get(key) is bool b && b;
        public void Remove(string key) => values.Remove(key);

        /// <summary>
        /// Android's Bundle prints as Bundle[{key=value, ...}], but this stub gives only the part
        /// in braces.
        /// </summary>
        public override string ToString() => "{" + string.Join(", ", values.Select(kv => kv.Key + "=" + kv.Value)) + "}";
    }
}
