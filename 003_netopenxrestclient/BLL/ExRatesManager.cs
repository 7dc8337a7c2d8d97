/*
 * Maps exchange-rate record operations onto relative routes under ExRates/ and hands each one to
 * the inherited base helpers, with the route, an optional filter or body, and the expected result
 * type. Reads by id use GET, lookups and deletes by parameter object use POST to the details/ and
 * Delete/ sub-routes, and updates use PUT on the id route.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    public class ExRatesManager : BaseManager
    {
        public const string BASEURL = "ExRates";

        public ExRatesManager(oAuth2 oAuth2Data)
            : base(oAuth2Data)
        {

        }

        public TSelectData<Model.NetOpenX.ExRates> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<Model.NetOpenX.ExRates>>("ExRates/", filter);
        }

        public TResult<Model.NetOpenX.ExRates> GetInternalById(string id)
        {
            // The id is inserted verbatim between slashes, so "5" becomes ExRates/5/.
            return baseGetInternal<TResult<Model.NetOpenX.ExRates>>(string.Format("ExRates/{0}/",id));
        }

        public TResult<Model.NetOpenX.ExRates> GetInternalByParam(Model.Custom.ExRatesParam restParam)
        {
            return basePostInternal<Model.Custom.ExRatesParam, TResult<Model.NetOpenX.ExRates>>(restParam, "ExRates/details/");
        }


        public TResult<Model.NetOpenX.ExRates> PostInternal(Model.NetOpenX.ExRates restRecord)
        {
            return basePostInternal<Model.NetOpenX.ExRates, TResult<Model.NetOpenX.ExRates>>(restRecord, "ExRates/", true);
        }


        public TResult<Model.NetOpenX.ExRates> PutInternal(string id, Model.NetOpenX.ExRates restRecord)
        {
            return basePutInternal<Model.NetOpenX.ExRates, TResult<Model.NetOpenX.ExRates>>(restRecord, string.Format("ExRates/{0}/",id));
        }



        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(string.Format("ExRates/{0}/",id));
        }


        public TResult<string> DeleteInternalByParam(Model.Custom.ExRatesParam restParam)
        {
            // Deleting by parameters goes through POST rather than DELETE. Like PostInternal, it
            // passes true as the helper's third argument, which the details lookup does not.
            return basePostInternal<Model.Custom.ExRatesParam, TResult<string>>(restParam, "ExRates/Delete/", true);
        }
    }

}
