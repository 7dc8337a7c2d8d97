/*
 * Wraps the ARPTransactions REST resource. Each method builds a path from BASEURL, sometimes with
 * an integer id, and passes it to the matching BaseManager get, post, put, delete or describe
 * helper. It returns whatever TSelectData or TResult that helper produces. Each Async method only
 * runs its synchronous twin on the thread pool through Task.Run, so request handling, errors and
 * authentication all stay in the base class. The base class is built from the oAuth2 data passed
 * to the constructor.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class ARPTransactionsManager : BaseManager
    {
        /// <summary>
        /// Root segment of every path here; an id is appended as BASEURL/id/, so id 42 gives
        /// ARPTransactions/42/.
        /// </summary>
        public const string BASEURL = "ARPTransactions";

        public ARPTransactionsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        /// <summary>
        /// The path literal repeats BASEURL plus a describe segment, so renaming the resource means
        /// changing both places.
        /// </summary>
        public string Describe()
        {
            return baseDescription("ARPTransactions/describe/");
        }

        public TSelectData<Model.NetOpenX.ARPTransactions> GetInternal(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.ARPTransactions> rtn = baseGetInternal<TSelectData<Model.NetOpenX.ARPTransactions>>(BASEURL + "/", filter);
            return rtn;
        }

        /// <summary>
        /// The lambda overwrites result, so the preallocated object is replaced by whatever
        /// GetInternal returns, null included; an exception thrown inside surfaces at the await.
        /// </summary>
        public async Task<TSelectData<Model.NetOpenX.ARPTransactions>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.ARPTransactions> result = new TSelectData<Model.NetOpenX.ARPTransactions>();
            await Task.Run(() => result = GetInternal(filter));
            return result;
        }

        public TResult<Model.NetOpenX.ARPTransactions> GetInternalById(int id)
        {
            // Passes a null filter, so only the id in the path selects the record; the same
            // BASEURL/id/ shape is used by PutInternal and DeleteInternalById.
            return baseGetInternal<TResult<Model.NetOpenX.ARPTransactions>>(BASEURL + "/" + id + "/", null);
        }

        public async Task<TResult<Model.NetOpenX.ARPTransactions>> GetInternalByIdAsync(int id)
        {
            TResult<Model.NetOpenX.ARPTransactions> result = new TResult<Model.NetOpenX.ARPTransactions>();
            await Task.Run(() => result = GetInternalById(id));
            return result;
        }

        public TResult<Model.NetOpenX.ARPTransactions> PostInternal(Model.NetOpenX.ARPTransactions restRecord)
        {
            return basePostInternal<Model.NetOpenX.ARPTransactions, TResult<Model.NetOpenX.ARPTransactions>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<Model.NetOpenX.ARPTransactions>> PostInternalAsync(Model.NetOpenX.ARPTransactions restRecord)
        {
            TResult<Model.NetOpenX.ARPTransactions> result = new TResult<Model.NetOpenX.ARPTransactions>();
            await Task.Run(() => result = PostInternal(restRecord));
            return result;
        }

        /// <summary>
        /// The id goes into the path, not the body, so the record's own key fields are not what
        /// selects the target here.
        /// </summary>
        public TResult<Model.NetOpenX.ARPTransactions> PutInternal(int id, Model.NetOpenX.ARPTransactions restRecord)
        {
            TResult<Model.NetOpenX.ARPTransactions> rtn = basePutInternal<Model.NetOpenX.ARPTransactions, TResult<Model.NetOpenX.ARPTransactions>>(restRecord, BASEURL + "/" + id + "/");
            return rtn;
        }

        public async Task<TResult<Model.NetOpenX.ARPTransactions>> PutInternalAsync(int id, Model.NetOpenX.ARPTransactions restRecord)
        {
            TResult<Model.NetOpenX.ARPTransactions> result = new TResult<Model.NetOpenX.ARPTransactions>();
            await Task.Run(() => result = PutInternal(id, restRecord));
            return result;
        }

        /// <summary>
        /// Unlike the other calls, the result is typed as a string payload rather than an
        /// ARPTransactions record.
        /// </summary>
        public TResult<string> DeleteInternalById(int id)
        {
            TResult<string> rtn = baseDeleteInternal<TResult<string>>(BASEURL + "/" + id + "/");
            return rtn;
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(int id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));
            return result;
        }


    }
}
