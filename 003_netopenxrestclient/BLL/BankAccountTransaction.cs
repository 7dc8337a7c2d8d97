/*
 * Wraps the BankAccountTransaction REST resource with describe, list, get-by-id, create, update
 * and delete calls. Each call builds a path from BASEURL, here with a string id, and delegates to
 * a BaseManager helper that performs the request and returns a TSelectData or TResult. The Async
 * variants only run the synchronous call on the thread pool via Task.Run, and they share all state
 * through the base class set up from the oAuth2 data.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class BankAccountTransactionManager : BaseManager
    {
        /// <summary>
        /// Root of every path. A string id is inserted unchanged, so id "A1" yields
        /// BankAccountTransaction/A1/, while a null id yields BankAccountTransaction//.
        /// </summary>
        public const string BASEURL = "BankAccountTransaction";

        public BankAccountTransactionManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        public string Describe()
        {
            // The literal duplicates BASEURL, so both must change together if the resource name
            // changes.
            return baseDescription("BankAccountTransaction/describe/");
        }

        public TSelectData<Model.NetOpenX.BankAccountTransaction> GetInternal(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BankAccountTransaction> rtn = baseGetInternal<TSelectData<Model.NetOpenX.BankAccountTransaction>>(BASEURL + "/", filter);
            return rtn;
        }

        /// <summary>
        /// result is overwritten inside the lambda, so the caller gets GetInternal's return value,
        /// null included, and any exception is rethrown at the await.
        /// </summary>
        public async Task<TSelectData<Model.NetOpenX.BankAccountTransaction>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.BankAccountTransaction> result = new TSelectData<Model.NetOpenX.BankAccountTransaction>();
            await Task.Run(() => result = GetInternal(filter));
            return result;
        }

        public TResult<Model.NetOpenX.BankAccountTransaction> GetInternalById(string id)
        {
            // A null filter means the path alone picks the record; PUT and DELETE below address
            // records through the same BASEURL/id/ shape.
            return baseGetInternal<TResult<Model.NetOpenX.BankAccountTransaction>>(BASEURL + "/" + id + "/", null);
        }

        public async Task<TResult<Model.NetOpenX.BankAccountTransaction>> GetInternalByIdAsync(string id)
        {
            TResult<Model.NetOpenX.BankAccountTransaction> result = new TResult<Model.NetOpenX.BankAccountTransaction>();
            await Task.Run(() => result = GetInternalById(id));
            return result;
        }

        public TResult<Model.NetOpenX.BankAccountTransaction> PostInternal(Model.NetOpenX.BankAccountTransaction restRecord)
        {
            return basePostInternal<Model.NetOpenX.BankAccountTransaction, TResult<Model.NetOpenX.BankAccountTransaction>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<Model.NetOpenX.BankAccountTransaction>> PostInternalAsync(Model.NetOpenX.BankAccountTransaction restRecord)
        {
            TResult<Model.NetOpenX.BankAccountTransaction> result = new TResult<Model.NetOpenX.BankAccountTransaction>();
            await Task.Run(() => result = PostInternal(restRecord));
            return result;
        }

        /// <summary>
        /// The target record comes from the id in the path, while restRecord travels as the body.
        /// </summary>
        public TResult<Model.NetOpenX.BankAccountTransaction> PutInternal(string id, Model.NetOpenX.BankAccountTransaction restRecord)
        {
            TResult<Model.NetOpenX.BankAccountTransaction> rtn = basePutInternal<Model.NetOpenX.BankAccountTransaction, TResult<Model.NetOpenX.BankAccountTransaction>>(restRecord, BASEURL + "/" + id + "/");
            return rtn;
        }

        public async Task<TResult<Model.NetOpenX.BankAccountTransaction>> PutInternalAsync(string id, Model.NetOpenX.BankAccountTransaction restRecord)
        {
            TResult<Model.NetOpenX.BankAccountTransaction> result = new TResult<Model.NetOpenX.BankAccountTransaction>();
            await Task.Run(() => result = PutInternal(id, restRecord));
            return result;
        }

        /// <summary>
        /// The returned payload is typed as string, not as a BankAccountTransaction record.
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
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
