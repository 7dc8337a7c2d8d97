/*
 * Wraps a Newtonsoft JArray for COM callers, offering indexed reads, a count and appends. Elements
 * go in and come out as ComJObject wrappers, built either empty or over an existing JArray such as
 * one returned by ComJObject.GetJArray.
 */
using System;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.COMClient.BLL;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.COMClient.BLL
{
    [Guid("58E12877-1A1E-4219-8166-20742726ACD0")]
    [ComVisible(true)]
    public interface IComJArray
    {
        [ComVisible(true)]
        ComJObject GetJObjectAt(int index);
        [ComVisible(true)]
        Int32 Count();
        [ComVisible(true)]
        void AddComJObject(ComJObject jObject);
    }

    [Guid("09A0B905-CB00-481D-8BF2-D4DDA1CF91FC")]
    [ProgId("NetOpenX.Rest.COMClient.BLL.ComJArray")]
    [ComVisible(true)]
    public class ComJArray : IComJArray
    {
        /// <summary>
        /// Public so ComJObject.PutComJArray can nest the array inside an object.
        /// </summary>
        public JArray Array { get; private set; }

        public ComJArray()
        {
            this.Array = new JArray();
        }

        public ComJArray(JArray jArray)
        {
            this.Array = jArray;
        }

        [ComVisible(true)]
        public ComJObject GetJObjectAt(int index)
        {
            // The element at index must be a JSON object; valid indexes run from 0 to Count()
            // minus 1.
            JObject json = this.Array[index].Value<JObject>();
            return new ComJObject(json);
        }

        [ComVisible(true)]
        public Int32 Count()
        {
            return this.Array.Count;
        }

        [ComVisible(true)]
        public void AddComJObject(ComJObject jObject)
        {
            // Appends at the end, so the new element's index equals the Count() taken before the
            // call.
            Array.Add(jObject.Json);
        }
    }
}
