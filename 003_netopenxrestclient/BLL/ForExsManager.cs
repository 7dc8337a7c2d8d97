/*
 * Wraps the ForExs REST routes. Each synchronous method builds a relative path, with integer ids
 * formatted into it, and delegates to a BaseManager helper for the HTTP verb. Each Async twin runs
 * its synchronous counterpart on a thread-pool task through Task.Run. The empty result built first
 * in every Async method is overwritten by the task, and an exception from the synchronous call
 * surfaces when the task is awaited, so the empty object is not what a failed call returns.
 * RefreshExRatesInternal is a GET that carries its date as a query parameter.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;
using System;
using System.Threading.Tasks;

namespace NetOpenX.Rest.Client.BLL
{
    public class ForExsManager : BaseManager
    {
        public const string BASEURL = "ForExs";

        public ForExsManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {

        }

        public TSelectData<Model.NetOpenX.ForExs> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<Model.NetOpenX.ForExs>>("ForExs/", filter);
        }

        public async Task<TSelectData<Model.NetOpenX.ForExs>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Model.NetOpenX.ForExs> result = new TSelectData<Model.NetOpenX.ForExs>();
            await Task.Run(() => {
                result = GetInternal(filter);
            });
            return result;
        }

        public TResult<Model.NetOpenX.ForExs> GetInternalById(int id)
        {
            // With id 42 the path becomes ForExs/42/.
            return baseGetInternal<TResult<Model.NetOpenX.ForExs>>(string.Format("ForExs/{0}/",id));
        }

        public async Task<TResult<Model.NetOpenX.ForExs>> GetInternalByIdAsync(int id)
        {
            TResult<Model.NetOpenX.ForExs> result = new TResult<Model.NetOpenX.ForExs>();
            await Task.Run(() => {
                result = GetInternalById(id);
            });
            return result;
        }

        public TResult<Model.NetOpenX.ForExs> PostInternal(Model.NetOpenX.ForExs restRecord)
        {
            // Creates a record by POST to the collection route; unlike the PUT call below, it
            // passes true as the helper's third argument.
            return basePostInternal<Model.NetOpenX.ForExs, TResult<Model.NetOpenX.ForExs>>(restRecord, "ForExs/", true);
        }

        public async Task<TResult<Model.NetOpenX.ForExs>> PostInternalAsync(Model.NetOpenX.ForExs restRecord)
        {
            TResult<Model.NetOpenX.ForExs> result = new TResult<Model.NetOpenX.ForExs>();
            await Task.Run(() => {
                result = PostInternal(restRecord);
            });
            return result;
        }


        public TResult<Model.NetOpenX.ForExs> PutInternal(int id, Model.NetOpenX.ForExs restRecord)
        {
            return basePutInternal<Model.NetOpenX.ForExs, TResult<Model.NetOpenX.ForExs>>(restRecord, string.Format("ForExs/{0}/",id));
        }

        public async Task<TResult<Model.NetOpenX.ForExs>> PutInternalAsync(int id, Model.NetOpenX.ForExs restRecord)
        {
            TResult<Model.NetOpenX.ForExs> result = new TResult<Model.NetOpenX.ForExs>();
            await Task.Run(() => {
                result = PutInternal(id, restRecord);
            });
            return result;
        }



        public TResult<string> DeleteInternalById(int id)
        {
            return baseDeleteInternal<TResult<string>>(string.Format("ForExs/{0}/",id));
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(int id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() =>
            {
                result = DeleteInternalById(id);
            });
            return result;
        }

        public TResult<string> RefreshExRatesInternal(string date)
        {
            // string.Format receives the already concatenated text as its format string, so a date
            // containing '{' or '}' throws FormatException before any request is sent. Otherwise
            // the date text is appended as given, so it must already be in the form the server
            // expects.
            return baseGetInternal<TResult<string>>(string.Format("ForExs/RefreshExRates?date="+date));
        }

        public async Task<TResult<string>> RefreshExRatesInternalAsync(string date)
        {
            TResult<string> result = new TResult<string>();
            // Awaiting here frees the caller's thread while the blocking request runs on a pool
            // thread.
            await Task.Run(() =>
            {
                result = RefreshExRatesInternal(date);
            });
            return result;
        }
    }

}
