/*
 * Lists, reads, creates, updates and deletes FinishedGoodsReceipt records on the
 * "FinishedGoodsReceipt" REST route. Lists go through a GET with an optional SelectFilter passed
 * on unchanged. Single-record reads, deletes and updates build their path from BASEURL and the id.
 * Updates take an int id, while reads and deletes take a string. Each Async method runs its
 * synchronous twin through Task.Run and returns what it produced.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class FinishedGoodsReceiptManager : BaseManager
    {

        public const string BASEURL = "FinishedGoodsReceipt";
        public FinishedGoodsReceiptManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }




        /// <summary>
        /// Internal Usage
        /// </summary>
        public TSelectData<FinishedGoodsReceipt> GetInternal(SelectFilter filter = null)
        {
            // The filter, including null when none is given, is handed to the helper as is. Unlike
            // CheckAndPNotesMainManager.GetInternal, no custom parameter is added.
            return baseGetInternal<TSelectData<FinishedGoodsReceipt>>($"{BASEURL}/", filter);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TSelectData<FinishedGoodsReceipt>> GetInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<FinishedGoodsReceipt>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<FinishedGoodsReceipt> GetInternalById(string id)
        {
            // Calling ToString on the string id throws NullReferenceException when id is null,
            // before any request is made. For id "42" the path is "FinishedGoodsReceipt/42/".
            return baseGetInternal<TResult<FinishedGoodsReceipt>>($"{BASEURL}/{id.ToString()}/", null);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<FinishedGoodsReceipt>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }




        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
            // Uses the same path as GetInternalById but sends it as a DELETE; a null id throws
            // here as well.
            return baseDeleteInternal<TResult<string>>($"{BASEURL}/{id.ToString()}/");
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }




        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<FinishedGoodsReceipt> PostInternal(FinishedGoodsReceipt restRecord)
        {
            return basePostInternal<FinishedGoodsReceipt, TResult<FinishedGoodsReceipt>>(restRecord, $"{BASEURL}/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<FinishedGoodsReceipt>> PostInternalAsync(FinishedGoodsReceipt restRecord)
        {
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }


        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<FinishedGoodsReceipt> PutInternal(int id, FinishedGoodsReceipt restRecord)
        {
            // The int id is formatted into the path, so 42 gives "FinishedGoodsReceipt/42/", and
            // the record is sent as the PUT body.
            return basePutInternal<FinishedGoodsReceipt, TResult<FinishedGoodsReceipt>>(restRecord, $"{BASEURL}/{id}/");
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<FinishedGoodsReceipt>> PutInternalAsync(int id, FinishedGoodsReceipt restRecord)
        {
            var result = new TResult<FinishedGoodsReceipt>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }




    }
}
