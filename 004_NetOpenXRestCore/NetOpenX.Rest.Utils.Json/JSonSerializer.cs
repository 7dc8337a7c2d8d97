/*
 * Serializes and deserializes any type T with Json.NET, leaving null members out and writing and
 * reading dates as "yyyy-MM-dd HH:mm:ss"; both directions build the same settings.
 */
using Newtonsoft.Json;

namespace NetOpenX.Rest.Utils.Json
{
    public static class JSonSerializer<T>
    {
        public static string Serialize(T obj)
        {
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore, DateFormatString = "yyyy-MM-dd HH:mm:ss" });
        }

        public static T DeSerialize(string xml)
        {
            return JsonConvert.DeserializeObject<T>(xml, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore, DateFormatString = "yyyy-MM-dd HH:mm:ss" });
        }
    }
}
