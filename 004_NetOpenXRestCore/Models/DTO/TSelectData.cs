/*
 * Extends the result for list queries with paging numbers and First, Next and Previous links, all
 * taken from the RequestParamManager and the count passed in. With data, the base constructor
 * first sets success or the EmptyData error, and then the paging fields are filled. The error
 * constructor leaves the paging fields null, so they are dropped from the JSON.
 */
using Newtonsoft.Json;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using System;
using System.Collections.Generic;

namespace NetOpenX.Rest.Core.Models.DTO
{
    public class TSelectData<T> : TResult<List<T>>
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Offset { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TotalCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta First { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Next { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Previous { get; set; }

        public TSelectData() : base() {  }

        public TSelectData(List<T> data, RequestParamManager rpm, int dataCount) : base(data)
        {
            InitParams(rpm, dataCount);
        }

        /// <summary>
        /// The base init runs with a null list. SetError then overwrites ErrorCode and ErrorDesc,
        /// and IsSuccessful keeps whatever init set, because SetError does not touch it.
        /// </summary>
        public TSelectData(ErrorHelper.ErrorCode code, Exception ex = null) : base((List<T>)null)
        {
            SetError(code, ex);
        }

        private void InitParams(RequestParamManager rpm, int dataCount)
        {
            Offset = rpm.Offset;
            // TotalCount is the dataCount argument, not the length of the list passed in.
            TotalCount = dataCount;
            Limit = rpm.Limit;
            // The four links differ only in which of the first, next or previous flags is set, and
            // each one receives the same dataCount.
            First = new Meta(rpm.GetNewFullUrl(true, false, false, dataCount), rpm.JsonContent, rpm.Version);
            Next = new Meta(rpm.GetNewFullUrl(false, true, false, dataCount), rpm.JsonContent, rpm.Version);
            Previous = new Meta(rpm.GetNewFullUrl(false, false, true, dataCount), rpm.JsonContent, rpm.Version);
            Meta = new Meta(rpm.GetNewFullUrl(false, false, false, dataCount), rpm.JsonContent, rpm.Version);
        }
    }
}
