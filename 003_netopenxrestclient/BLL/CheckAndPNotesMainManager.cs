/*
 * Reads, creates and deletes CheckAndPNotesMain records on the "CheckAndPNotesMain" REST route.
 * Listing through GetInternal always limits the query to one document type by writing a docType
 * custom parameter into the filter before the GET. A single record is fetched either by id with a
 * GET or by a parameter object posted to details/. Deletion works the same way: by id with DELETE,
 * or by a parameter object posted to Delete/. Every Async method wraps its synchronous twin in
 * Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NetOpenX.Rest.Client.Helper;
using NetOpenX.Rest.Client.Model;
using NetOpenX.Rest.Client.Model.Custom;
using NetOpenX.Rest.Client.Model.Enums;
using NetOpenX.Rest.Client.Model.NetOpenX;

namespace NetOpenX.Rest.Client.BLL
{
    public class CheckAndPNotesMainManager : BaseManager
    {

        public const string BASEURL = "CheckAndPNotesMain";
        public CheckAndPNotesMainManager(oAuth2 oAuth2Data) : base(oAuth2Data) { }



        /// <summary>
        /// Internal Usage
        /// </summary>
        public TSelectData<CheckAndPNotesMain> GetInternal(JTCekSenType tip, SelectFilter filter = null)
        {
            // Whichever branch runs, CustomParam ends up as a one-item list "docType=<tip>", with
            // the enum written by its name, or by its number if the value has no named member. A
            // filter passed in is changed in place, so the caller sees the new CustomParam and
            // loses any custom parameters it had already set.
            if (filter.isNotAssigned())
                filter = new SelectFilter() { CustomParam = new List<string>() { string.Format("docType={0}", tip) } };
            else
                filter.CustomParam = new List<string> { string.Format("docType={0}", tip) };

            return baseGetInternal<TSelectData<CheckAndPNotesMain>>($"{BASEURL}/", filter);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TSelectData<CheckAndPNotesMain>> GetInternalAsync(JTCekSenType tip, SelectFilter filter = null)
        {
            var result = new TSelectData<CheckAndPNotesMain>();
            await Task.Run(() => { result = GetInternal(tip, filter); });
            return result;
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<CheckAndPNotesMain> PostInternal(CheckAndPNotesMain restRecord)
        {
            return basePostInternal<CheckAndPNotesMain, TResult<CheckAndPNotesMain>>(restRecord, $"{BASEURL}/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<CheckAndPNotesMain>> PostInternalAsync(CheckAndPNotesMain restRecord)
        {
            var result = new TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = PostInternal(restRecord); });
            return result;
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<CheckAndPNotesMain> GetInternalById(string id)
        {
            // The id is placed into the path as given, so id "15" gives "CheckAndPNotesMain/15/",
            // and no filter is sent.
            return baseGetInternal<TResult<CheckAndPNotesMain>>($"{BASEURL}/{id}/", null);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<CheckAndPNotesMain>> GetInternalByIdAsync(string id)
        {
            var result = new TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = GetInternalById(id); });
            return result;
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<CheckAndPNotesMain> GetInternalByParam(CheckAndPNotesMainParam restParam)
        {
            // This lookup is a POST to details/ with false as the helper's last argument, whereas
            // the create and the parameter delete pass true.
            return basePostInternal<CheckAndPNotesMainParam, TResult<CheckAndPNotesMain>>(restParam, $"{BASEURL}/details/", false);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<CheckAndPNotesMain>> GetInternalByParamAsync(CheckAndPNotesMainParam restParam)
        {
            var result = new TResult<CheckAndPNotesMain>();
            await Task.Run(() => { result = GetInternalByParam(restParam); });
            return result;
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<string> DeleteInternalById(string id)
        {
            // Deletes by id with DELETE; DeleteInternalByParam below does the same job through a
            // POST instead.
            return baseDeleteInternal<TResult<string>>($"{BASEURL}/{id}/");
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByIdAsync(string id)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalById(id); });
            return result;
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public TResult<string> DeleteInternalByParam(CheckAndPNotesMainParam restParam)
        {
            // Posts the parameter object to Delete/ and returns a TResult<string> rather than the
            // deleted record.
            return basePostInternal<CheckAndPNotesMainParam, TResult<string>>(restParam, $"{BASEURL}/Delete/", true);
        }

        /// <summary>
        /// Internal Usage
        /// </summary>
        public async Task<TResult<string>> DeleteInternalByParamAsync(CheckAndPNotesMainParam restParam)
        {
            var result = new TResult<string>();
            await Task.Run(() => { result = DeleteInternalByParam(restParam); });
            return result;
        }

    }
}
