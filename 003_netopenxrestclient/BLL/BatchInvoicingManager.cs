/*
 * Client for the BatchInvoicing resource that exposes only creation. It posts a record to BASEURL/
 * through BaseManager, with an Async twin that runs the same call on the thread pool.
 */
using NetOpenX.Rest.Client.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class BatchInvoicingManager : BaseManager
    {
        public const string BASEURL = "BatchInvoicing";

        public BatchInvoicingManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        public TResult<Model.NetOpenX.BatchInvoicing> PostInternal(Model.NetOpenX.BatchInvoicing restRecord)
        {
            // Uses the same true argument to basePostInternal that the other managers pass when
            // creating records.
            return basePostInternal<Model.NetOpenX.BatchInvoicing, TResult<Model.NetOpenX.BatchInvoicing>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<Model.NetOpenX.BatchInvoicing>> PostInternalAsync(Model.NetOpenX.BatchInvoicing restRecord)
        {
            TResult<Model.NetOpenX.BatchInvoicing> result = new TResult<Model.NetOpenX.BatchInvoicing>();
            await Task.Run(() => result = PostInternal(restRecord));
            return result;
        }
    }
}
