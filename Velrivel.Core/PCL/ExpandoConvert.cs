/*
 * Builds an ExpandoObject from a string-keyed dictionary in one pass over its pairs. Nested
 * dictionaries recurse, non-empty collections become lists of expandos, and a flag decides whether
 * the original pair is copied unchanged.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace Velrivel.Core.PCL
{
    // Pensé que sea estático para poderlo usar con llamadas de extensión
    public static class ExpandoConvert
    {
        public static ExpandoObject Expando(this IDictionary<string, object> dictionary)
        {
            ExpandoObject expando = new ExpandoObject();
            // Adding through the IDictionary view makes each key a dynamic member.
            IDictionary<string, object> expCaster = expando;

            foreach (KeyValuePair<string, object> pair in dictionary)
            {
                // Set once the value is stored in converted form; a null value matches no check
                // and is copied as null.
                bool isChildDictionary = false;
                if (pair.Value is IDictionary<string, object>)
                {
                    expCaster.Add(pair.Key, Expando((IDictionary<string, object>)pair.Value));
                    isChildDictionary = true;
                }

                if (!isChildDictionary)
                {
                    if (pair.Value is System.Collections.ICollection)
                    {
                        List<object> collectionExpando = new List<object>();
                        foreach (var item in (System.Collections.ICollection)pair.Value)
                        {
                            if (item is IDictionary<string, object>)
                                collectionExpando.Add(ExpandoConvert.Expando((IDictionary<string, object>)item));
                            else
                                collectionExpando.Add(ExpandoConvert.Expando(new Dictionary<string, object> { { "Unknown", item } }));
                        }
                        // An empty collection leaves the flag false, so the original collection
                        // object is stored instead.
                        if (collectionExpando.Count > 0)
                        {
                            expCaster.Add(pair.Key, collectionExpando);
                            isChildDictionary = true;
                        }
                    }

                }
                if (!isChildDictionary)
                    expCaster.Add(pair);
            }

            return expando;
        }
    }
}
