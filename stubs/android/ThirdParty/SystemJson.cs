// Stand-in for System.Json, which no registry here serves: JsonValue.Load reads a JSON text through
// System.Text.Json; a missing key throws, and a string value is read by an explicit cast.
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Nodes;

namespace System.Json
{
    public class JsonValue
    {
        private readonly JsonNode node;

        protected JsonValue(JsonNode node) { this.node = node; }

        public JsonValue this[string key] => new JsonValue(node[key] ?? throw new KeyNotFoundException(key));

        public static JsonValue Load(TextReader reader) => new JsonValue(JsonNode.Parse(reader.ReadToEnd()));

        public static explicit operator string(JsonValue value) => value.node.GetValue<string>();
    }

    public class JsonObject : JsonValue
    {
        public JsonObject() : base(new System.Text.Json.Nodes.JsonObject()) { }
    }
}
