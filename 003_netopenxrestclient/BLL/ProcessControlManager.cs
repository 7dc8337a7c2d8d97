/*
 * Wraps the ProcessControl REST resource with a synchronous and a Task-based method for each
 * operation: list, fetch by id, insert, update and delete, plus a describe call. Each synchronous
 * method builds a relative path from BASEURL and hands it, with any filter or record, to a
 * BaseManager helper. Each Async method runs its synchronous twin on the thread pool. The oAuth2
 * data goes to the base constructor, and nothing in this class keeps its own copy.
 */
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class ProcessControlManager : BaseManager
    {
        /// <summary>
        /// Every path here starts with this segment, so for id "7" the by-id, update and delete
        /// routes all become "ProcessControl/7/".
        /// </summary>
        public const string BASEURL = "ProcessControl";
        public ProcessControlManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {
        }

        public string Describe()
        {
            return baseDescription(BASEURL + "/describe/");
        }

        #region "Select"
        public TSelectData<ProcessControl> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<ProcessControl>>(BASEURL + "/", filter);
        }

        /// <summary>
        /// Task.Run moves the blocking call off the caller's thread. The result created first is
        /// replaced by GetInternal's return value, and an exception from GetInternal is rethrown at
        /// this await.
        /// </summary>
        public async Task<TSelectData<ProcessControl>> GetInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<ProcessControl>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }
        #endregion

        #region "Get ById"
        public TResult<ProcessControl> GetInternalById(string id)
        {
            // string.Format turns a null id into an empty string, which gives "ProcessControl//".
            return baseGetInternal<TResult<ProcessControl>>(string.Format(BASEURL + "/{0}/", id), null);
        }

        public async Task<TResult<ProcessControl>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<ProcessControl>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }
        #endregion

        #region "Insert"
        public TResult<ProcessControl> PostInternal(ProcessControl restRecord)
        {
            return basePostInternal<ProcessControl, TResult<ProcessControl>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<ProcessControl>> PostInternalAsync(ProcessControl restRecord)
        {
            var result = new TResult<ProcessControl>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
        #endregion

        #region "Update"
        public TResult<ProcessControl> PutInternal(string id, ProcessControl restRecord)
        {
            // The id goes into the path and restRecord is passed as the body argument, so the id
            // in the record does not pick the route.
            return basePutInternal<ProcessControl, TResult<ProcessControl>>(restRecord, string.Format(BASEURL + "/{0}/", id));
        }

        public async Task<TResult<ProcessControl>> PutInternalAsync(string id, ProcessControl restRecord)
        {
            var result = new TResult<ProcessControl>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }
        #endregion

        #region "Delete"
        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(string.Format(BASEURL + "/{0}/", id));
        }

        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }
        #endregion
    }
}
