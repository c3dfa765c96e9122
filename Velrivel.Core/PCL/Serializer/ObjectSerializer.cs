/*
 * Writing goes from object to XML text, UTF-8 bytes, gzip and base64, and reading reverses that;
 * the NoDecompress methods handle plain XML directly. Each call builds a new XmlSerializer with
 * the extra types given at construction.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml.Serialization;

namespace Velrivel.Core.PCL.Serializer
{
    /// <summary>
    /// XML serializer for config and content objects. Serialized objects travel compressed (gzip,
    /// base64); the bundled AppConfig.xml is plain XML and is read without decompressing.
    /// </summary>
    public class ObjectSerializer
    {
        /// <summary>
        /// Known types handed to every XmlSerializer so subclasses in the object graph can be
        /// written and read; empty by default.
        /// </summary>
        private readonly Type[] _extraTypes;

        public ObjectSerializer() : this(new Type[0])
        {
        }

        public ObjectSerializer(Type type) : this(new[] { type })
        {
        }

        public ObjectSerializer(Type[] extraTypes)
        {
            _extraTypes = extraTypes;
        }

        /// <summary>
        /// No data (an empty stored value) is no object: default(T).
        /// </summary>
        public T DeserializeObject<T>(string data, bool decompress = true)
        {
            if (string.IsNullOrEmpty(data))
                return default(T);
            // With decompress false the text is taken as plain XML, like
            // DeserializeObjectNoDecompress but giving default(T) on empty input.
            return DeserializeObjectNoDecompress<T>(decompress ? Decompress(data) : data);
        }

        public T DeserializeObjectNoDecompress<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T), _extraTypes).Deserialize(reader);
        }

        public string SerializeObject<T>(T obj)
        {
            return Compress(SerializeObjectNoCompress(obj));
        }

        public string SerializeObjectNoCompress<T>(T obj)
        {
            using (var writer = new StringWriter())
            {
                // Uses the runtime type of obj rather than T, so a subclass is written under its
                // own root; a null obj throws at GetType.
                new XmlSerializer(obj.GetType(), _extraTypes).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static string Compress(string text)
        {
            using (var output = new MemoryStream())
            {
                // The gzip stream is closed before output is read so its final block and trailer
                // are written; reading inside this block would give cut-off data.
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string Decompress(string data)
        {
            // Input must be base64 of gzip data; plain XML fails in FromBase64String.
            using (var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(data)), CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
