/*
 * Client for the SafeDeposits REST resource, covering listing, fetch by id, insert, delete and a
 * latest-balance query, each with a Task.Run wrapper. Paths are built from BASEURL and passed to
 * BaseManager helpers. Only the balance query sends its id as a query-string value instead of a
 * path segment.
 */
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class SafeDepositsManager : BaseManager
    {
        public const string BASEURL = "SafeDeposits";

        public SafeDepositsManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        #region "Listeleme"
        public TSelectData<SafeDeposits> GetInternal(SelectFilter filter = null)
        {
            return baseGetInternal<TSelectData<SafeDeposits>>(BASEURL + "/", filter);
        }

        /// <summary>
        /// Lists records by running GetInternal on the thread pool. A call to PostInternalAsync
        /// with no argument resolves to this overload, while passing a SafeDeposits instance
        /// selects the insert overload below.
        /// </summary>
        public async Task<TSelectData<SafeDeposits>> PostInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<SafeDeposits>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }
        #endregion

        #region "Tekil Row Getirme"
        public TResult<SafeDeposits> GetInternalById(string id)
        {
            return baseGetInternal<TResult<SafeDeposits>>(string.Format(BASEURL + "/{0}/", id), null);
        }

        public async Task<TResult<SafeDeposits>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<SafeDeposits>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }
        #endregion

        #region "Ekleme"
        public TResult<SafeDeposits> PostInternal(SafeDeposits restRecord)
        {
            return basePostInternal<SafeDeposits, TResult<SafeDeposits>>(restRecord, BASEURL + "/", true);
        }

        public async Task<TResult<SafeDeposits>> PostInternalAsync(SafeDeposits restRecord)
        {
            var result = new TResult<SafeDeposits>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }
        #endregion

        #region "Silme"
        public TResult<string> DeleteInternalById(string id)
        {
            return baseDeleteInternal<TResult<string>>(string.Format(BASEURL + "/{0}/", id));
        }

        /// <summary>
        /// Follows the same thread-pool pattern as the other Async methods, and an exception from
        /// DeleteInternalById is rethrown at the await.
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }
        #endregion

        #region "Son Bakiyeyi getir"
        public TResult<SafeDepositBalances> LastBalance(string id)
        {
            // The id is appended as-is after "?id=", so id "12" gives
            // "SafeDeposits/LastBalance?id=12" and a null id leaves the value empty.
            return baseGetInternal<TResult<SafeDepositBalances>>(BASEURL + "/LastBalance?id=" + id, null);
        }

        public async Task<TResult<SafeDepositBalances>> LastBalanceAsync(string id)
        {
            var result = new TResult<SafeDepositBalances>();
            await Task.Run(() => { result = LastBalance(id); });
            return result;
        }
        #endregion
    }
}
