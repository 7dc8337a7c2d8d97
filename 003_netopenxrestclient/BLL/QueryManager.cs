/*
 * Runs ad hoc SQL against the "Queries" endpoint and returns the rows as a list of JSON objects.
 * The text goes either by GET, in a URL-encoded "tsql" query parameter, or by POST inside a
 * QueryParam body. The "NetRS" variants do the same against "Queries/NetRS/". Unlike the other
 * managers, POST here defaults useTransaction to false, and GET never adds transid.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    public class QueryManager : BaseManager 
    {
        public const string BASEURL = "Queries";
        public QueryManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }
        public TResult<List<JObject>> GetInternal(string tsql)
        {
            // HttpUtility.UrlEncode turns spaces into "+", so "SELECT 1" is sent as
            // "?tsql=SELECT+1".
            return baseGetInternal<TResult<List<JObject>>>(BASEURL + "/?tsql=" + HttpUtility.UrlEncode(tsql), null);
        }
        public async System.Threading.Tasks.Task<TResult<List<JObject>>> GetInternalAsync(string tsql)
        {
            TResult<List<JObject>> result = new TResult<List<JObject>>();
            // The empty instance is discarded once GetInternal returns; its exceptions are
            // rethrown at the await.
            await System.Threading.Tasks.Task.Run(() => { result = GetInternal(tsql); });
            return result;
        }

        public TResult<List<JObject>> PostInternal(QueryParam restRecord, bool useTransaction=false)
        {
            // transid is appended only when the caller passes true and TransactionId is set; it
            // then follows "Queries/" as "?transid=...".
            return basePostInternal<QueryParam, TResult<List<JObject>>>(restRecord, BASEURL + "/",useTransaction);
        }

        public async System.Threading.Tasks.Task<TResult<List<JObject>>> PostInternalAsync(QueryParam restRecord, bool useTransaction = false)
        {
            TResult<List<JObject>> result = new TResult<List<JObject>>();
            await System.Threading.Tasks.Task.Run(() => { result = PostInternal(restRecord, useTransaction); });
            return result;
        }


        public TResult<List<JObject>> NetRS(string tsql)
        {
            // Same GET pattern under the NetRS path, with the tsql text URL-encoded into the query
            // string.
            return baseGetInternal<TResult<List<JObject>>>(BASEURL + "/NetRS/?tsql=" + HttpUtility.UrlEncode(tsql), null);
        }
        public async System.Threading.Tasks.Task<TResult<List<JObject>>> NetRSAsync(string tsql)
        {
            TResult<List<JObject>> result = new TResult<List<JObject>>();
            await System.Threading.Tasks.Task.Run(() => { result = NetRS(tsql); });
            return result;
        }

        /// <summary>
        /// Overloaded by parameter type: a QueryParam means POST with a body, and a string means
        /// GET with a query parameter.
        /// </summary>
        public TResult<List<JObject>> NetRS(QueryParam restRecord, bool useTransaction = false)
        {
            return basePostInternal<QueryParam, TResult<List<JObject>>>(restRecord, BASEURL + "/NetRS/",useTransaction);
        }

        public async System.Threading.Tasks.Task<TResult<List<JObject>>> NetRSAsync(QueryParam restRecord, bool useTransaction = false)
        {
            TResult<List<JObject>> result = new TResult<List<JObject>>();
            await System.Threading.Tasks.Task.Run(() => { result = NetRS(restRecord, useTransaction); });
            return result;
        }

    }
}
