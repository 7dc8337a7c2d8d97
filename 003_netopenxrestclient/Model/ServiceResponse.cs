/*
 * Generic response envelopes. TResult<T> carries a success flag, an error code and text, a message
 * and a payload. TSelectData<T> adds paging numbers and navigation links around a list payload.
 * Null members are omitted when serialized, and both can write their JSON to a text file.
 */
using NetOpenX.Rest.Client.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace NetOpenX.Rest.Client.Model
{
    public class TResult<T> : IErrorResult
    {
        public bool IsSuccessful { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorDesc { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public T Data { get; set; }


        public string Serialize()
        {
            return JSonSerializer<TResult<T>>.Serialize(this);
        }

        public void SerializeToFile(string additionName = "")
        {
            // The file name is the payload type name, additionName and a day-hour-minute-second
            // stamp, so T string with additionName "x" gives "String_x_" plus eight digits plus
            // ".txt". Two dumps in the same second overwrite each other.
            File.WriteAllText(typeof(T).Name + "_" + additionName + "_" + DateTime.Now.ToString("ddHHmmss") + ".txt", JSonSerializer<TResult<T>>.Serialize(this));
        }

    }

    public class TSelectData<T> : TResult<List<T>>
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta First { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Next { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Previous { get; set; }        


        public TSelectData()
        {          
        }       

        /// <summary>
        /// These hide the base methods rather than override them. Through a
        /// TResult&lt;List&lt;T&gt;&gt; reference, the base SerializeToFile runs and names the file
        /// after List`1 instead of the element type.
        /// </summary>
        public string Serialize()
        {
            return JSonSerializer<TSelectData<T>>.Serialize(this);
        }

        public void SerializeToFile(string additionName = "")
        {
            File.WriteAllText(typeof(T).Name + "_" + additionName + "_" + DateTime.Now.ToString("ddHHmmss") + ".txt", JSonSerializer<TSelectData<T>>.Serialize(this));
        }

    }
}
