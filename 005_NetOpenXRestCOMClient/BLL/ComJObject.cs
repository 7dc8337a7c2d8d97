/*
 * Wraps a Newtonsoft JObject so COM callers can parse, serialize, read and build JSON objects by
 * key. Scalar reads fall back to fixed defaults when the isAssigned helper rejects the token.
 * Nested objects and arrays are returned in new ComJObject and ComJArray wrappers. Writes add
 * properties to the held JObject, with nested wrappers contributing their inner Json or Array, so
 * a tree can be composed before ConvertToString turns it into text.
 */
using System;
using NetOpenX.Rest.Client.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.COMClient.BLL
{
    [Guid("53C80E7C-4AEE-490F-81F3-A1CEA149B7A0")]
    [ComVisible(true)]
    public interface IComJObject
    {
        [ComVisible(true)]
        void LoadFromString(string json);
        [ComVisible(true)]
        string ConvertToString();
        [ComVisible(true)]
        string GetString(string key);
        [ComVisible(true)]
        ComJObject GetJObject(string key);
        [ComVisible(true)]
        ComJArray GetJArray(string key);
        [ComVisible(true)]
        int GetInteger(string key);
        [ComVisible(true)]
        double GetDouble(string key);

        [ComVisible(true)]
        void PutString(string key, string value);
        [ComVisible(true)]
        void PutInteger(string key, int value);
        [ComVisible(true)]
        void PutDouble(string key, double value);
        [ComVisible(true)]
        void PutComJObject(string key, ComJObject value);
        [ComVisible(true)]
        void PutComJArray(string key, ComJArray value);
    }

    [Guid("0AD35020-F7D6-47D3-B13B-1C82F6A7B68E")]
    [ProgId("NetOpenX.Rest.COMClient.BLL.ComJObject")]
    [ComVisible(true)]
    public class ComJObject : IComJObject
    {
        /// <summary>
        /// Replaced wholesale by LoadFromString; every other member reads from or adds to whichever
        /// instance it holds at the time.
        /// </summary>
        public JObject Json { get; private set; }

        public ComJObject()
        {
            Json = new JObject();
        }

        public ComJObject(JObject json)
        {
            Json = json;
        }

        [ComVisible(true)]
        public void LoadFromString(string json)
        {
            // Untyped deserialization yields a JObject only when the text's top level is an
            // object; a top-level array or scalar makes this cast throw.
            Json = (JObject)JsonConvert.DeserializeObject(json);
        }

        [ComVisible(true)]
        public string ConvertToString()
        {
            // Default settings give compact output, for example {"a":1,"b":"x"}.
            return JsonConvert.SerializeObject(Json);
        }
        [ComVisible(true)]
        public string GetString(string key)
        {
            var value = Json[key];
            // An unassigned value yields the text "NULL" instead of a null reference, the same
            // result a stored "NULL" string gives.
            return value.isAssigned() ? value.Value<string>() : "NULL";
        }

        [ComVisible(true)]
        public int GetInteger(string key)
        {
            var value = Json[key];
            // Returns 0 for an unassigned value, like a stored 0; a value that cannot convert to
            // Int32, such as "abc", throws.
            return value.isAssigned() ? value.Value<Int32>() : 0;
        }

        [ComVisible(true)]
        public double GetDouble(string key)
        {
            var value = Json[key];
            // Same fallback rule as GetInteger, with 0.0 as the default.
            return value.isAssigned() ? value.Value<double>() : 0.0;
        }

        [ComVisible(true)]
        public ComJObject GetJObject(string key)
        {
            // The value under key must be a JSON object for this conversion.
            var value = Json[key].Value<JObject>();
            return new ComJObject(value);
        }

        [ComVisible(true)]
        public ComJArray GetJArray(string key)
        {
            var value = Json[key].Value<JArray>();
            return new ComJArray(value);
        }


        [ComVisible(true)]
        public void PutString(string key, string value)
        {
            // JObject.Add throws when the key already exists, so each key can be put only once per
            // object; this holds for every Put method.
            Json.Add(key, value);
        }

        [ComVisible(true)]
        public void PutInteger(string key, int value)
        {
            Json.Add(key, value);
        }

        [ComVisible(true)]
        public void PutDouble(string key, double value)
        {
            Json.Add(key, value);
        }

        [ComVisible(true)]
        public void PutComJObject(string key, ComJObject value)
        {
            // The nested object is attached through its inner Json, so the argument must already
            // hold a JObject.
            Json.Add(key, value.Json);
        }

        [ComVisible(true)]
        public void PutComJArray(string key, ComJArray value)
        {
            Json.Add(key, value.Array);           
        }

    }


}
