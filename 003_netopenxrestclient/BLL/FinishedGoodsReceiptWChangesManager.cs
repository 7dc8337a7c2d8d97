/*
 * Gives typed access to the FinishedGoodsReceiptWChanges REST resource. Each public method builds
 * a relative path under "FinishedGoodsReceiptWChanges/" and passes it, with any filter or record,
 * to a BaseManager helper that returns the typed reply. Besides list, read and delete, it offers a
 * lookup by production order and two POST actions, ReceiptProduce and Save. Each call has an Async
 * twin that runs the synchronous version on the thread pool. The class holds no fields of its own:
 * the credentials given to the constructor go to the base, and no call needs another to have run
 * first.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    using NetOpenX = NetOpenX.Rest.Client.Model.NetOpenX;

    public class FinishedGoodsReceiptWChangesManager : BaseManager
    {
        /// <summary>
        /// Route prefix as a constant. The methods below spell the same prefix inside their literal
        /// paths, so renaming the route means editing both places.
        /// </summary>
        public const string BASEURL = "FinishedGoodsReceiptWChanges";

        /// <summary>
        /// The OAuth2 data goes straight to BaseManager, and every request helper called below runs
        /// on the base built from it.
        /// </summary>
        public FinishedGoodsReceiptWChangesManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {

        }

        public string Describe()
        {
            // Returns whatever baseDescription yields for the resource's describe route, as a
            // plain string.
            return baseDescription("FinishedGoodsReceiptWChanges/describe/");
        }

        public TSelectData<NetOpenX.FinishedGoodsReceiptWChanges> GetInternal(SelectFilter filter = null)
        {
            // A null filter is passed on unchanged to the base helper, which decides what an
            // unfiltered list means.
            return baseGetInternal<TSelectData<NetOpenX.FinishedGoodsReceiptWChanges>>("FinishedGoodsReceiptWChanges/", filter);
        }

        public async Task<TSelectData<NetOpenX.FinishedGoodsReceiptWChanges>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<NetOpenX.FinishedGoodsReceiptWChanges> result = new TSelectData<NetOpenX.FinishedGoodsReceiptWChanges>();
            // Task.Run moves the blocking request off the caller's thread. If GetInternal throws,
            // awaiting the task rethrows that exception to the caller.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        public TResult<NetOpenX.FinishedGoodsReceiptWChanges> GetInternalById(string id)
        {
            // For id "17" the path becomes "FinishedGoodsReceiptWChanges/17/". A null id throws on
            // ToString before any path is built.
            return baseGetInternal<TResult<NetOpenX.FinishedGoodsReceiptWChanges>>(String.Format("FinishedGoodsReceiptWChanges/{0}/", id.ToString()), null);
        }


        public async Task<TResult<NetOpenX.FinishedGoodsReceiptWChanges>> GetInternalByIdAsync(string id)
        {
            TResult<NetOpenX.FinishedGoodsReceiptWChanges> result = new TResult<NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public TResult<NetOpenX.FinishedGoodsReceiptWChanges> GetFromProductionOrder(string id)
        {
            // Same pattern as GetInternalById with an extra GetFromProductionOrder segment, so id
            // "17" gives "FinishedGoodsReceiptWChanges/GetFromProductionOrder/17/".
            return baseGetInternal<TResult<NetOpenX.FinishedGoodsReceiptWChanges>>(String.Format("FinishedGoodsReceiptWChanges/GetFromProductionOrder/{0}/", id.ToString()), null);
        }


        public async Task<TResult<NetOpenX.FinishedGoodsReceiptWChanges>> GetFromProductionOrderAsync(string id)
        {
            TResult<NetOpenX.FinishedGoodsReceiptWChanges> result = new TResult<NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() => { result = GetFromProductionOrder(id); });
            return result;
        }


        public TResult<string> DeleteInternalById(string id)
        {
            // Deletion uses the same path that GetInternalById reads, but the reply carries a
            // string instead of the record.
            return baseDeleteInternal<TResult<string>>(String.Format("FinishedGoodsReceiptWChanges/{0}/", id.ToString()));
        }


        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        public TResult<NetOpenX.FinishedGoodsReceiptWChanges> ReceiptProduce(NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            // ReceiptProduce and Save both POST the whole record and expect the record type back.
            // They differ only in their final path segment.
            return basePostInternal<NetOpenX.FinishedGoodsReceiptWChanges, TResult<NetOpenX.FinishedGoodsReceiptWChanges>>(restRecord, "FinishedGoodsReceiptWChanges/ReceiptProduce/");
        }


        public async Task<TResult<NetOpenX.FinishedGoodsReceiptWChanges>> ReceiptProduceAsync(NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            TResult<NetOpenX.FinishedGoodsReceiptWChanges> result = new TResult<NetOpenX.FinishedGoodsReceiptWChanges>();
            await Task.Run(() => { result = ReceiptProduce(restRecord); });
            return result;
        }

        public TResult<NetOpenX.FinishedGoodsReceiptWChanges> Save(NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            return basePostInternal<NetOpenX.FinishedGoodsReceiptWChanges, TResult<NetOpenX.FinishedGoodsReceiptWChanges>>(restRecord, "FinishedGoodsReceiptWChanges/Save/");
        }


        public async Task<TResult<NetOpenX.FinishedGoodsReceiptWChanges>> SaveAsync(NetOpenX.FinishedGoodsReceiptWChanges restRecord)
        {
            TResult<NetOpenX.FinishedGoodsReceiptWChanges> result = new TResult<NetOpenX.FinishedGoodsReceiptWChanges>();
            // Like the other Async wrappers, this completes only after Save has returned or thrown
            // on a pool thread.
            await Task.Run(() => { result = Save(restRecord); });
            return result;
        }
    }
}
