/*
 * Creates DynamicWarehsSlips records by posting them to the "DynamicWarehsSlips" REST route.
 * Posting is the only operation, offered synchronously and as a Task.Run wrapper.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class DynamicWarehsSlipsManager : BaseManager
    {

        public const string BASEURL = "DynamicWarehsSlips";
        public DynamicWarehsSlipsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }



        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<DynamicWarehsSlips> PostInternal(DynamicWarehsSlips restRecord)
        {
            // Posts the whole record to the route root and returns the response wrapped in
            // TResult<DynamicWarehsSlips>.
            return basePostInternal<DynamicWarehsSlips, TResult<DynamicWarehsSlips>>(restRecord, $"{BASEURL}/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<DynamicWarehsSlips>> PostInternalAsync(DynamicWarehsSlips restRecord)
        {
            var result = new TResult<DynamicWarehsSlips>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
    }
}
