/*
 * Pairs a string key with a string value. The parameterless constructor leaves both null, and the
 * other constructor sets both at once.
 */
using System.Xml.Serialization;

namespace MobileCMS_DTO.Objects
{
    public class KeyValue
    {
        private string _Key;

        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        private string _Value;

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public KeyValue()
        {
        }

        public KeyValue(string key, string val)
        {
            this.Key = key;
            this.Value = val;
        }

    }


}
