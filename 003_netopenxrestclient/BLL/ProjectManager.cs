/*
 * Provides create, read, update and delete for the "Project" resource. Each call maps to a
 * BaseManager helper with the path "Project/" or "Project/{id}/". Writes carry the manager's
 * TransactionId as "transid" when one is set, and reads never do. Every operation has an Async
 * twin that runs the blocking version through Task.Run and replaces a preset empty result with the
 * real one.
 */
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class ProjectManager: BaseManager 
    {
        public const string BASEURL = "Project";
        public ProjectManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }
        public TSelectData<Project> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<Project>>(BASEURL + "/", filter);
        }

        public async System.Threading.Tasks.Task<TSelectData<Project>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<Project> result = new TSelectData<Project>();
            await System.Threading.Tasks.Task.Run(() => { result = GetInternal(filter); });
            return result;
        }

        public TResult<Project> GetInternalById(string id)
        {
            // With id "P1" the request goes to ".../api/v2/Project/P1/"; the id is inserted as
            // given.
            return baseGetInternal<TResult<Project>>(BASEURL + "/" + id + "/", null);
        }

        public async System.Threading.Tasks.Task<TResult<Project>> GetInternalByIdAsync(string id)
        {
            TResult<Project> result = new TResult<Project>();
            await System.Threading.Tasks.Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public TResult<Project> PostInternal(Project restRecord)
        {
            // Uses the default useTransaction of true, so a set TransactionId is appended.
            return basePostInternal<Project,TResult<Project>>(restRecord, BASEURL + "/");
        }

        public async System.Threading.Tasks.Task<TResult<Project>> PostInternalAsync(Project restRecord)
        {
            TResult<Project> result = new TResult<Project>();
            await System.Threading.Tasks.Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        public TResult<Project> PutInternal(string id, Project restRecord)
        {
            // The id picks the record in the path, and restRecord is sent as the JSON body.
            return basePutInternal<Project, TResult<Project>>(restRecord, BASEURL + "/" + id + "/");
        }

        public async System.Threading.Tasks.Task<TResult<Project>> PutInternalAsync(string id, Project restRecord)
        {
            TResult<Project> result = new TResult<Project>();
            await System.Threading.Tasks.Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;
        }

        public TResult<string> DeleteInternalById(string id)
        {
            // No body is sent; the outcome is read as TResult<string> because no Project is
            // expected back.
            return baseDeleteInternal<TResult<string>>(BASEURL + "/" + id + "/");
        }

        public async System.Threading.Tasks.Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await System.Threading.Tasks.Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }
    }
}
