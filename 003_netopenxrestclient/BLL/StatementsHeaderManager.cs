/*
 * Client for the StatementsHeader REST resource. Every call that returns a StatementsHeader passes
 * it through FormatDates first, so the Tarih of each Kalemler line reaches the caller with its
 * time of day removed. Reads, inserts and updates go through BaseManager helpers with paths built
 * from BASEURL. Lookup and deletion by a StatementsHeaderParam both use POST, to "/details/" and
 * "/Delete/". Each Async method runs its synchronous twin through Task.Run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class StatementsHeaderManager : BaseManager
    {
        public const string BASEURL = "StatementsHeader";

        public StatementsHeaderManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }

        #region "Listeleme"
        public TSelectData<StatementsHeader> GetInternal(SelectFilter filter = null)
        {
            var result = baseGetInternal<TSelectData<StatementsHeader>>(BASEURL + "/", filter);
            // Dates are fixed in place on each returned header. result.Data must be non-null here,
            // or the loop throws NullReferenceException.
            foreach (var statementsHeader in result.Data)
                FormatDates(statementsHeader);

            return result;
        }

        public async Task<TSelectData<StatementsHeader>> GetInternalAsync(SelectFilter filter = null)
        {
            var result = new TSelectData<StatementsHeader>();
            await Task.Run(() => { result = GetInternal(filter); });
            return result;
        }
        #endregion

        #region "Tekil Row Getirme"
        public TResult<StatementsHeader> GetInternalById(string id)
        {
            var result = baseGetInternal<TResult<StatementsHeader>>(string.Format(BASEURL + "/{0}/", id), null);
            FormatDates(result.Data);
            return result;
        }

        public async Task<TResult<StatementsHeader>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<StatementsHeader>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        public TResult<StatementsHeader> GetInternalByParam(StatementsHeaderParam restParam)
        {
            // Posts the parameter object rather than building a GET path, and passes false where
            // the insert and DeleteInternalByParam pass true.
            var result = basePostInternal<StatementsHeaderParam, TResult<StatementsHeader>>(restParam, BASEURL + "/details/", false);
            FormatDates(result.Data);
            return result;
        }

        public async Task<TResult<StatementsHeader>> GetInternalByParamAsync(StatementsHeaderParam restParam)
        {
            var result = new TResult<StatementsHeader>();
            await Task.Run(() => { result = GetInternalByParam(restParam); });
            return result;
        }
        #endregion

        #region "Ekleme"
        public TResult<StatementsHeader> PostInternal(StatementsHeader restRecord)
        {
            var result = basePostInternal<StatementsHeader, TResult<StatementsHeader>>(restRecord, BASEURL + "/", true);
            // The returned record is normalized the same way as reads. An unassigned Data is
            // tolerated because FormatDates returns early for it.
            FormatDates(result.Data);

            return result;
        }

        public async Task<TResult<StatementsHeader>> PostInternalAsync(StatementsHeader restRecord)
        {
            var result = new TResult<StatementsHeader>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;

        }
        #endregion

        #region "Düzenleme"

        public TResult<StatementsHeader> PutInternal(string id, StatementsHeader restRecord)
        {
            var result = basePutInternal<StatementsHeader, TResult<StatementsHeader>>(restRecord, string.Format(BASEURL + "/{0}/", id));
            FormatDates(result.Data);

            return result;
        }

        public async Task<TResult<StatementsHeader>> PutInternalAsync(string id, StatementsHeader restRecord)
        {
            var result = new TResult<StatementsHeader>();
            await Task.Run(() => { result = PutInternal(id, restRecord); });
            return result;

        }

        #endregion

        #region "Silme"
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

        public TResult<string> DeleteInternalByParam(StatementsHeaderParam restParam)
        {
            // Deletion by parameter is a POST to "StatementsHeader/Delete/", and its string result
            // is not passed through FormatDates.
            return basePostInternal<StatementsHeaderParam, TResult<string>>(restParam, BASEURL + "/Delete/", true);
        }

        public async Task<TResult<string>> DeleteInternalByParamAsync(StatementsHeaderParam restParam)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalByParam(restParam); });
            return result;
        }
        #endregion


        /// <summary>
        /// Drops the time part of each assigned line date by formatting it as yyyy-MM-dd and
        /// parsing it back with Convert.ToDateTime, which reads the string using the current
        /// culture. A Tarih holding 14:35 on some day comes back as midnight of that same day.
        /// Lines whose Tarih fails isAssigned() are left untouched, and the objects are changed in
        /// place rather than copied.
        /// </summary>
        private void FormatDates(StatementsHeader data)
        {
            if (data.isNotAssigned())
                return;

            // Kalemler itself is not checked, so it must be non-null whenever data passes the
            // first test, because Where throws ArgumentNullException on a null source.
            foreach (var statement in data.Kalemler.Where(statement=>statement.Tarih.isAssigned()))
            {
                statement.Tarih = Convert.ToDateTime(statement.Tarih.Value.ToString("yyyy-MM-dd"));
            }
        }
    }
}
