/*
 * Fetches a single ContractsMain record by id from the "ContractsMain" REST route, through a
 * synchronous method and an async wrapper that runs it on the thread pool.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class ContractsMainManager : BaseManager
    {

        public const string BASEURL = "ContractsMain";
        public ContractsMainManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }



        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<ContractsMain> GetInternalById(string id)
        {
            // For id "7" the request path is "ContractsMain/7/", and no select filter is sent.
            return baseGetInternal<TResult<ContractsMain>>($"{BASEURL}/{id}/", null);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<ContractsMain>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<ContractsMain>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }
    }
}
