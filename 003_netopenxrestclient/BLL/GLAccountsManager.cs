/*
 * Lists, reads, creates, updates and deletes GLAccounts records on the "GLAccounts" REST route
 * through the BaseManager GET, POST, PUT and DELETE helpers. The optional SelectFilter for lists
 * is passed on unchanged. Single-record calls put the string id into the path between BASEURL and
 * a trailing slash. Each Async method wraps its synchronous twin in Task.Run and returns the
 * result it produced.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class GLAccountsManager : BaseManager
    {

        public const string BASEURL = "GLAccounts";
        public GLAccountsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }



        /// <summary>
        /// Internal Usage
        /// </summary>
        public TSelectData<GLAccounts> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<GLAccounts>>($"{BASEURL}/", filter);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TSelectData<GLAccounts>> GetInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<GLAccounts>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<GLAccounts> GetInternalById(string id)
        {
            // The id is interpolated as given, so "100" gives "GLAccounts/100/". A null id gives
            // "GLAccounts//" rather than throwing, unlike the ToString call in
            // FinishedGoodsReceiptManager.
            return baseGetInternal<TResult<GLAccounts>>($"{BASEURL}/{id}/", null);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<GLAccounts>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<GLAccounts>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }




        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<GLAccounts> PostInternal(GLAccounts restRecord)
        {
            // New records are posted to the route root with true as the helper's last argument;
            // updates go through PutInternal with the id in the path instead.
            return basePostInternal<GLAccounts, TResult<GLAccounts>>(restRecord, $"{BASEURL}/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<GLAccounts>> PostInternalAsync(GLAccounts restRecord)
        {
            var result = new TResult<GLAccounts>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }


        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<GLAccounts> PutInternal(string id, GLAccounts restRecord)
        {
            // Takes a string id, so any text is placed into the path, whereas
            // FinishedGoodsReceiptManager.PutInternal accepts only an int.
            return basePutInternal<GLAccounts, TResult<GLAccounts>>(restRecord, $"{BASEURL}/{id}/");
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<GLAccounts>> PutInternalAsync(string id, GLAccounts restRecord)
        {
            var result = new TResult<GLAccounts>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }




        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
            // Returns a TResult<string> and shares its path with GetInternalById and PutInternal;
            // only the HTTP verb differs.
            return baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            var result = new TResult<string>();
            // The placeholder is overwritten when the call returns; if the call throws, the
            // exception surfaces from await instead.
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }



    }
}
