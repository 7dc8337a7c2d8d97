/*
 * Gives read-only access to the "CompaniesInfo" resource: a filtered list, one record by id, and
 * the service's describe text. Each goes through the BaseManager GET helpers, so no transaction
 * parameter is sent. The async variants run the blocking call on a thread-pool thread.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class CompaniesManager : BaseManager 
    {
        public const string BASEURL = "CompaniesInfo";

        public CompaniesManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        public string Describe()
        {
            return baseDescription(BASEURL + "/describe/");
        }

        public TSelectData<CompaniesInfo> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<CompaniesInfo>>(BASEURL + "/", filter);
        }

        public async System.Threading.Tasks.Task<TSelectData<CompaniesInfo>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<CompaniesInfo> result = new TSelectData<CompaniesInfo>();
            // The empty instance set here is replaced by GetInternal's result; an exception from
            // that call is rethrown at the await.
            await System.Threading.Tasks.Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        public TResult<CompaniesInfo> GetInternalById(string id)
        {
            // The id is joined into the path as given: id "01" requests "CompaniesInfo/01/".
            return baseGetInternal<TResult<CompaniesInfo>>(BASEURL + "/" + id + "/", null);
        }

        public async System.Threading.Tasks.Task<TResult<CompaniesInfo>> GetInternalByIdAsync(string id)
        {
            TResult<CompaniesInfo> result = new TResult<CompaniesInfo>();
            await System.Threading.Tasks.Task.Run(() => { result = GetInternalById(id); });
            return result;
        }
    }
}
