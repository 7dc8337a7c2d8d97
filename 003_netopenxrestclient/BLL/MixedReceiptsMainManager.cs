/*
 * Exposes the MixedReceiptsMain REST routes as paired synchronous and Task-based calls. A record
 * is fetched by string id or by a parameter object posted to details/, created by POST, and
 * removed either by DELETE on its id route or by a parameter object posted to Delete/. Each
 * synchronous method only builds the relative path and picks the BaseManager helper for the verb.
 * Each Async method runs the matching synchronous one on the thread pool and returns whatever it
 * produced. This class defines no update or list call for the resource.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using System;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class MixedReceiptsMainManager : BaseManager
    {
        public const string BASEURL = "MixedReceiptsMain";

        public MixedReceiptsMainManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {

        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> GetInternalById(string id)
        {
            // The string id goes into the path unchanged, so id "12" gives MixedReceiptsMain/12/.
            return baseGetInternal<TResult<Model.NetOpenX.MixedReceiptsMain>>(string.Format("MixedReceiptsMain/{0}/",id));
        }

        public async Task<TResult<Model.NetOpenX.MixedReceiptsMain>> GetInternalByIdAsync(string id)
        {
            TResult<Model.NetOpenX.MixedReceiptsMain> result = new TResult<Model.NetOpenX.MixedReceiptsMain>();
            await Task.Run(() => {
                result = GetInternalById(id);
            });
            return result;
        }

        public TResult<Model.NetOpenX.MixedReceiptsMain> GetInternalByParam(Model.Custom.MixedReceiptsMainParam restParam)
        {
            // A read sent as POST so the lookup criteria travel in the request body. No third
            // argument is passed, unlike the create and delete-by-parameter calls.
            return basePostInternal<Model.Custom.MixedReceiptsMainParam, TResult<Model.NetOpenX.MixedReceiptsMain>>(restParam, "MixedReceiptsMain/details/");
        }

        public async Task<TResult<Model.NetOpenX.MixedReceiptsMain>> GetInternalByParamAsync(Model.Custom.MixedReceiptsMainParam restParam)
        {
            TResult<Model.NetOpenX.MixedReceiptsMain> result = new TResult<Model.NetOpenX.MixedReceiptsMain>();
            // Task.Run moves the blocking HTTP call off the caller's thread; awaiting it rethrows
            // any exception from GetInternalByParam.
            await Task.Run(() => {
                result = GetInternalByParam(restParam);
            });
            return result;
        }


        public TResult<Model.NetOpenX.MixedReceiptsMain> PostInternal(Model.NetOpenX.MixedReceiptsMain restRecord)
        {
            return basePostInternal<Model.NetOpenX.MixedReceiptsMain, TResult<Model.NetOpenX.MixedReceiptsMain>>(restRecord, "MixedReceiptsMain/", true);
        }

        public async Task<TResult<Model.NetOpenX.MixedReceiptsMain>> PostInternalAsync(Model.NetOpenX.MixedReceiptsMain restRecord)
        {
            TResult<Model.NetOpenX.MixedReceiptsMain> result = new TResult<Model.NetOpenX.MixedReceiptsMain>();
            await Task.Run(() => {
                result = PostInternal(restRecord);
            });
            return result;
        }

        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(string.Format("MixedReceiptsMain/{0}/",id));
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteInternalById(id);
            });
            return result;
        }


        public TResult<string> DeleteInternalByParam(Model.Custom.MixedReceiptsMainParam restParam)
        {
            return basePostInternal<Model.Custom.MixedReceiptsMainParam, TResult<string>>(restParam, "MixedReceiptsMain/Delete/", true);
        }

        /// <summary>
        /// Runs DeleteInternalByParam on the thread pool; the empty TResult is only a starting
        /// value and is replaced by that call's result.
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByParamIdAsync(Model.Custom.MixedReceiptsMainParam restParam)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteInternalByParam(restParam);
            });
            return result;
        }
    }

}
