/*
 * Client for the WorkFlow REST resource that offers only listing and insertion, each as a
 * synchronous BaseManager call plus a Task.Run wrapper. It has no fetch-by-id, update or delete
 * methods.
 */
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class WorkFlowManager : BaseManager
    {
        public const string BASEURL = "WorkFlow";

        public WorkFlowManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        #region "Listeleme"
        public TSelectData<WorkFlow> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<WorkFlow>>(BASEURL + "/", filter);
        }

        public async Task<TSelectData<WorkFlow>> GetInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<WorkFlow>();
            // An exception thrown by GetInternal is rethrown at this await.
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }
        #endregion

        #region "Ekleme"
        public TResult<WorkFlow> PostInternal(WorkFlow restRecord)
        {
            // Posts the record to "WorkFlow/" with the same true flag that the other managers'
            // insert methods pass.
            return basePostInternal<WorkFlow, TResult<WorkFlow>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<WorkFlow>> PostInternalAsync(WorkFlow restRecord)
        {
            var result = new TResult<WorkFlow>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
        #endregion


    }
}
