/*
 * Gives typed access to the ItemTransactions REST resource through list, read, create, update and
 * delete calls on BaseManager. Unlike the other managers, record ids here are integers, formatted
 * straight into paths under "ItemTransactions/". Each synchronous call has an Async twin that runs
 * it via Task.Run and returns its result.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    using NetOpenX = NetOpenX.Rest.Client.Model.NetOpenX;

    public class ItemTransactionsManager : BaseManager
    {
        /// <summary>
        /// The literal paths below repeat this prefix, so changing the route means editing them
        /// too.
        /// </summary>
        public const string BASEURL = "ItemTransactions";

        public ItemTransactionsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {

        }

        public TSelectData<NetOpenX.ItemTransactions> GetInternal(SelectFilter filter = null)
        {
            // Lists the collection; a null filter goes to the base helper as is.
            return baseGetInternal<TSelectData<NetOpenX.ItemTransactions>>("ItemTransactions/", filter);
        }


        public async Task<TSelectData<NetOpenX.ItemTransactions>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<NetOpenX.ItemTransactions> result = new TSelectData<NetOpenX.ItemTransactions>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        public TResult<NetOpenX.ItemTransactions> GetInternalById(int id)
        {
            // Id 42 gives "ItemTransactions/42/". Because the id is an int it can't be null, and a
            // negative value keeps its minus sign in the path.
            return baseGetInternal<TResult<NetOpenX.ItemTransactions>>(String.Format("ItemTransactions/{0}/", id), null);
        }


        public async Task<TResult<NetOpenX.ItemTransactions>> GetInternalByIdAsync(int id)
        {
            TResult<NetOpenX.ItemTransactions> result = new TResult<NetOpenX.ItemTransactions>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }


        public TResult<NetOpenX.ItemTransactions> PostInternal(NetOpenX.ItemTransactions restRecord)
        {
            // Creation POSTs the whole record to the collection path and expects the stored record
            // back in a TResult.
            return basePostInternal<NetOpenX.ItemTransactions, TResult<NetOpenX.ItemTransactions>>(restRecord, "ItemTransactions/");
        }


        public async Task<TResult<NetOpenX.ItemTransactions>> PostInternalAsync(NetOpenX.ItemTransactions restRecord)
        {
            TResult<NetOpenX.ItemTransactions> result = new TResult<NetOpenX.ItemTransactions>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }


        public TResult<NetOpenX.ItemTransactions> PutInternal(int id, NetOpenX.ItemTransactions restRecord)
        {
            // For an update the id travels in the path and the record in the body. The path is
            // identical to GetInternalById's for the same id.
            return basePutInternal<NetOpenX.ItemTransactions, TResult<NetOpenX.ItemTransactions>>(restRecord, String.Format("ItemTransactions/{0}/", id));
        }


        public async Task<TResult<NetOpenX.ItemTransactions>> PutInternalAsync(int id, NetOpenX.ItemTransactions restRecord)
        {
            TResult<NetOpenX.ItemTransactions> result = new TResult<NetOpenX.ItemTransactions>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }


        public TResult<string> DeleteInternalById(int id)
        {
            // Returns a TResult<string>, not the deleted record.
            return baseDeleteInternal<TResult<string>>(String.Format("ItemTransactions/{0}/", id));
        }


        public async Task<TResult<string>> DeleteInternalByIdAsync(int id)
        {
            TResult<string> result = new TResult<string>();
            // Awaiting rethrows any exception from the synchronous delete.
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }
    }
}
