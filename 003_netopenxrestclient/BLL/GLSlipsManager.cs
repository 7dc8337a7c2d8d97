/*
 * Gives typed access to the GLSlips REST resource through BaseManager's GET, POST and DELETE
 * helpers. Records can be read by a string id in the URL, or by a GLSlipsParam object sent in a
 * POST body. Deletion also comes in both forms. Every operation has an Async twin that wraps the
 * synchronous call in Task.Run, and the class keeps no state beyond what the constructor gives its
 * base.
 */
using System;
using System.Threading.Tasks;
using NetOpenX.Rest.Client;
using NetOpenX.Rest.Client.Model;

namespace NetOpenX.Rest.Client.BLL
{
    using NetOpenX = NetOpenX.Rest.Client.Model.NetOpenX;
    using Custom = NetOpenX.Rest.Client.Model.Custom;

    public class GLSlipsManager : BaseManager
    {
        /// <summary>
        /// The literal paths below repeat this prefix instead of building on it, so a route change
        /// must touch both.
        /// </summary>
        public const string BASEURL = "GLSlips";

        public GLSlipsManager(oAuth2 oAuth2Data) : base(oAuth2Data)
        {

        }

        public string Describe()
        {
            return baseDescription("GLSlips/describe/");
        }

        public TSelectData<NetOpenX.GLSlips> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<NetOpenX.GLSlips>>("GLSlips/", filter);
        }


        public async Task<TSelectData<NetOpenX.GLSlips>> GetInternalAsync(SelectFilter filter = null)
        {
            TSelectData<NetOpenX.GLSlips> result = new TSelectData<NetOpenX.GLSlips>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }


        public TResult<NetOpenX.GLSlips> GetInternalById(string id)
        {
            // Unlike the receipts manager, the id is formatted directly: "A1" gives "GLSlips/A1/",
            // and a null id yields "GLSlips//" instead of throwing here.
            return baseGetInternal<TResult<NetOpenX.GLSlips>>(String.Format("GLSlips/{0}/", id), null);
        }


        public async Task<TResult<NetOpenX.GLSlips>> GetInternalByIdAsync(string id)
        {
            TResult<NetOpenX.GLSlips> result = new TResult<NetOpenX.GLSlips>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        /// <summary>
        /// Reads one slip by POSTing a parameter object to "GLSlips/details/" instead of putting a
        /// key in the URL. It passes false as a third argument, which the other POST calls in this
        /// file leave out.
        /// </summary>
        public TResult<NetOpenX.GLSlips> GetInternalByParam(Custom.GLSlipsParam restParam)
        {
            return basePostInternal<Custom.GLSlipsParam, TResult<NetOpenX.GLSlips>>(restParam, "GLSlips/details/", false);
        }


        public async Task<TResult<NetOpenX.GLSlips>> GetInternalByParamAsync(Custom.GLSlipsParam restParam)
        {
            TResult<NetOpenX.GLSlips> result = new TResult<NetOpenX.GLSlips>();
            await Task.Run(() => { result = GetInternalByParam(restParam); });
            return result;
        }


        public TResult<NetOpenX.GLSlips> PostInternal(NetOpenX.GLSlips restRecord)
        {
            // Creates a slip by POSTing the record to the same collection path that GetInternal
            // lists.
            return basePostInternal<NetOpenX.GLSlips, TResult<NetOpenX.GLSlips>>(restRecord, "GLSlips/");
        }


        public async Task<TResult<NetOpenX.GLSlips>> PostInternalAsync(NetOpenX.GLSlips restRecord)
        {
            TResult<NetOpenX.GLSlips> result = new TResult<NetOpenX.GLSlips>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }


        public TResult<string> DeleteInternalById(string id)
        {
            // The path matches GetInternalById's for the same id; only the HTTP helper differs.
            return baseDeleteInternal<TResult<string>>(String.Format("GLSlips/{0}/", id));
        }


        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            TResult<string> result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        public TResult<string> DeleteInternalByParam(Custom.GLSlipsParam restParam)
        {
            // Deletion by parameters goes through a POST to "GLSlips/Delete/", not through
            // baseDeleteInternal. It uses the same GLSlipsParam type as GetInternalByParam.
            return basePostInternal<Custom.GLSlipsParam, TResult<string>>(restParam, "GLSlips/Delete/");
        }


        public async Task<TResult<string>> DeleteInternalByParamAsync(Custom.GLSlipsParam restParam)
        {
            TResult<string> result = new TResult<string>();
            // Any exception from the synchronous delete surfaces here when the task is awaited.
            await Task.Run(() => { result = DeleteInternalByParam(restParam); });
            return result;
        }
    }
}
