/*
 * Wraps the BankRemittanceTransfer REST resource. Each method composes a path from BASEURL,
 * optionally followed by a string id and a slash. It then calls the BaseManager helper for
 * describe, get, post, put or delete, and returns that helper's TSelectData or TResult. Every
 * Async method only offloads its synchronous counterpart to the thread pool with Task.Run, so
 * there is no independent async request path, and connection state lives in the base class built
 * from the oAuth2 data.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class BankRemittanceTransferManager : BaseManager
    {
        /// <summary>
        /// Root of every path; an id such as "7" becomes BankRemittanceTransfer/7/, and the string
        /// is concatenated exactly as given.
        /// </summary>
        public const string BASEURL = "BankRemittanceTransfer";

        public BankRemittanceTransferManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        public string Describe()
        {
            // The resource name is written out again here instead of using BASEURL, so the two
            // must be kept in step.
            return baseDescription("BankRemittanceTransfer/describe/");
        }

        public TSelectData<Model.NetOpenX.BankRemittanceTransfer> GetInternal(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BankRemittanceTransfer> rtn = baseGetInternal<TSelectData<Model.NetOpenX.BankRemittanceTransfer>>(BASEURL + "/", filter);
            return rtn;
        }

        public async Task<TSelectData<Model.NetOpenX.BankRemittanceTransfer>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BankRemittanceTransfer> result = new TSelectData<Model.NetOpenX.BankRemittanceTransfer>();
            // The lambda's assignment replaces the preallocated object, so the caller sees
            // GetInternal's result, null included, and an exception surfaces at the await.
            await Task.Run(() => result = GetInternal(filter));
            return result;
        }

        public TResult<Model.NetOpenX.BankRemittanceTransfer> GetInternalById(string id)
        {
            // No filter is sent, so the record is chosen only by the id segment, which is the same
            // path shape used by update and delete.
            return baseGetInternal<TResult<Model.NetOpenX.BankRemittanceTransfer>>(BASEURL + "/" + id + "/", null);
        }

        public async Task<TResult<Model.NetOpenX.BankRemittanceTransfer>> GetInternalByIdAsync(string id)
        {
            TResult<Model.NetOpenX.BankRemittanceTransfer> result = new TResult<Model.NetOpenX.BankRemittanceTransfer>();
            await Task.Run(() => result = GetInternalById(id));
            return result;
        }

        public TResult<Model.NetOpenX.BankRemittanceTransfer> PostInternal(Model.NetOpenX.BankRemittanceTransfer restRecord)
        {
            return basePostInternal<Model.NetOpenX.BankRemittanceTransfer, TResult<Model.NetOpenX.BankRemittanceTransfer>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<Model.NetOpenX.BankRemittanceTransfer>> PostInternalAsync(Model.NetOpenX.BankRemittanceTransfer restRecord)
        {
            TResult<Model.NetOpenX.BankRemittanceTransfer> result = new TResult<Model.NetOpenX.BankRemittanceTransfer>();
            await Task.Run(() => result = PostInternal(restRecord));
            return result;
        }

        public TResult<Model.NetOpenX.BankRemittanceTransfer> PutInternal(string id, Model.NetOpenX.BankRemittanceTransfer restRecord)
        {
            // The id in the path chooses which record is replaced, and restRecord is sent as the
            // body.
            TResult<Model.NetOpenX.BankRemittanceTransfer> rtn = basePutInternal<Model.NetOpenX.BankRemittanceTransfer, TResult<Model.NetOpenX.BankRemittanceTransfer>>(restRecord, BASEURL + "/" + id + "/");
            return rtn;
        }

        public async Task<TResult<Model.NetOpenX.BankRemittanceTransfer>> PutInternalAsync(string id, Model.NetOpenX.BankRemittanceTransfer restRecord)
        {
            TResult<Model.NetOpenX.BankRemittanceTransfer> result = new TResult<Model.NetOpenX.BankRemittanceTransfer>();
            await Task.Run(() => result = PutInternal(id, restRecord));
            return result;
        }

        public TResult<string> DeleteInternalById(string id)
        {
            // The result is typed as TResult<string>, so no BankRemittanceTransfer record comes
            // back from a delete.
            TResult<string> rtn = baseDeleteInternal<TResult<string>>(BASEURL + "/" + id + "/");
            return rtn;
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => result = DeleteInternalById(id));
            return result;
        }
    }
}
