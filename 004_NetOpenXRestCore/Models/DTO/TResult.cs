/*
 * Wraps an API response: a success flag, an optional error code and description, the data and a
 * Meta link, with null members left out of the JSON. The data constructors mark the result failed
 * with EmptyData when the data is not assigned. The code constructor treats only
 * AddedToTransactionList as success.
 */
using System;
using Newtonsoft.Json;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.BLL;

namespace NetOpenX.Rest.Core.Models.DTO
{
    public class TResult<T> : ITResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        public bool IsSuccessful { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorDesc { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public T Data { get; set; }

        public TResult()
        {
            IsSuccessful = true;
        }

        public TResult(ErrorHelper.ErrorCode code, Exception ex = null)
        {
            // Aliases equal to 50, such as Succeed, also count as success; every other code is a
            // failure.
            IsSuccessful = code == ErrorHelper.ErrorCode.AddedToTransactionList;
            SetError(code, ex);
        }

        public TResult(T data)
        {
            init(data);
        }

        public TResult(T data, RequestParamManager rpm)
        {
            init(data);
            // Meta is set even when init has flagged the data as empty.
            Meta = new Meta(rpm.GetNewFullUrl(false, false, false, 0), rpm.JsonContent, rpm.Version);
        }

        /// <summary>
        /// ErrorCode holds the number as text, for example "101" for EmptyData; SetError never
        /// changes IsSuccessful.
        /// </summary>
        public void SetError(ErrorHelper.ErrorCode code, Exception ex = null)
        {
            ErrorCode = ((int)code).ToString();
            if (ex.isAssigned())
            {
                // Message and source are joined without a separator, and only one level of inner
                // exception is included.
                ErrorDesc = ex.Message + ex.Source + (ex.InnerException.isAssigned() ? ex.InnerException.Message + ex.InnerException.Source : "");
            }
            else
            {
                ErrorDesc = code.Describe();
            }
        }

        private void init(T data)
        {
            if (data.isAssigned())
            {
                Data = data;
                IsSuccessful = true;
            }
            else
            {
                IsSuccessful = false;
                // Leaves ErrorCode "101" and ErrorDesc "Data is empty.".
                SetError(ErrorHelper.ErrorCode.EmptyData);
            }
        }
    }
}
