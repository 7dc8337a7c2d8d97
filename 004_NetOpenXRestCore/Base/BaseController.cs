/*
 * Base class for Web API controllers that looks up the caller's cached OAuth login from the
 * Authorization header and packs parsed query settings and credentials into TaskParams. It also
 * provides response helpers. Reading GetTaskParam or GetUnAuthTaskParam sets TransactionId as a
 * side effect, and GetTaskParam also sets IsTransactionBegin, so AddTransaction and checks of
 * those values depend on one of them having been read first. Authorization failures from AuthData
 * are plain exceptions, which ReturnInternalServerError recognises by their message and turns into
 * a 401.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;

namespace NetOpenX.Rest.Core.Base
{
    [TraceRequest]
    public class BaseController : ApiController
    {
        /// <summary>
        /// Each read looks up the cache again using the Authorization header's parameter. An
        /// unknown token throws, and ReturnInternalServerError matches this exact message text.
        /// </summary>
        public OAuthItem AuthData
        {
            get
            {
                var item = OAuthManager.Self.CachedData(Request.Headers.Authorization.Parameter);
                if (item.isNotAssigned())
                    throw new Exception("Authorization has been denied for this request");
                return item;
            }
        }
        public TaskParams GetTaskParam
        {
            get
            {
                var taskParams = new TaskParams();
                QueryManager qry = new QueryManager();
                qry.LoadQueryParams(Request);
                // Every database type other than vtMSSQL, vtAS400 included, is treated as Oracle
                // when building queries.
                qry.isOracle = AuthData.DbType != JNVTTipi.vtMSSQL;
                taskParams.Add("query", qry);
                TransactionId = qry.qpm.TransactionId;
                // A transaction counts as begun only when the request carried a transid that
                // TransactionManager reports as valid for this login key.
                IsTransactionBegin = TransactionId.isAssigned() && TransactionManager.Self.IsValid(AuthData.Key, TransactionId);
                if (IsTransactionBegin)
                {
                    // Inside a transaction the task gets a new OAuthItem built from copied login
                    // fields, not the cached item itself.
                    var _authData = AuthData;
                    taskParams.Add("auth", new OAuthItem(new JLogin
                    {
                        BranchCode = _authData.BranchCode,
                        DbName = _authData.DbName,
                        DbPassword = _authData.DbPassword,
                        DbType = _authData.DbType,
                        DbUser = _authData.DbUser,
                        HashCode = _authData.HashCode,
                        IsTrusted = _authData.IsTrusted,
                        NetsisPassword = _authData.NetsisPassword,
                        NetsisUser = _authData.NetsisUser,
                        SessionId = _authData.SessionId,
                        TrustedKey = _authData.TrustedKey
                    }));
                }
                else
                    taskParams.Add("auth", AuthData);
                return taskParams;
            }
        }
        public TaskParams GetUnAuthTaskParam
        {
            get
            {
                // Unlike GetTaskParam, this adds no credentials, leaves isOracle unset and does
                // not update IsTransactionBegin.
                var taskParams = new TaskParams();
                QueryManager qry = new QueryManager();
                qry.LoadQueryParams(Request);
                taskParams.Add("query", qry);
                TransactionId = qry.qpm.TransactionId;
                return taskParams;
            }
        }
        public bool IsTransactionBegin { get; set; }
        public string TransactionId { get; set; }
        /// <summary>
        /// Uses the TransactionId captured by an earlier read of GetTaskParam or
        /// GetUnAuthTaskParam; before that read it is unset.
        /// </summary>
        public void AddTransaction(TransactionItem item)
        {
            TransactionManager.Self.AddTransaction(AuthData.Key, TransactionId, item);
        }
        public string GetRequestURL()
        {
            return Request.RequestUri.ToString();
        }
        public bool HasErrors()
        {
            return !ModelState.IsValid;
        }
        public HttpResponseMessage ReturnResponse<T>(T returnObject)
        {
            return Request.CreateResponse(HttpStatusCode.OK, returnObject);
        }
        public HttpResponseMessage ReturnError(HttpStatusCode errorCode)
        {
            return Request.CreateResponse(errorCode, "");
        }
        /// <summary>
        /// Joins the exception and inner exception messages into one model error under
        /// "ServerError", after which HasErrors returns true.
        /// </summary>
        public void GetExceptionMessage(Exception ex)
        {
            StringBuilder returnStr = new StringBuilder();
            if (ex.isAssigned() && !string.IsNullOrEmpty(ex.Message))
            {
                returnStr.Append("Exception : " + ex.Message);
            }
            if (ex.InnerException.isAssigned() && !string.IsNullOrEmpty(ex.InnerException.Message))
            {
                returnStr.Append(" InnerException : " + ex.InnerException.Message);
            }
            ModelState.AddModelError("ServerError", returnStr.ToString());
        }
        public HttpResponseMessage ReturnInternalServerError(Exception ex)
        {
            // Only the authorization failure becomes a 401; every other exception is returned with
            // status 200, wrapped in a TResult that carries the Exception error code.
            if (ex.Message.Contains("Authorization has been denied"))
                return Request.CreateResponse(HttpStatusCode.Unauthorized, new { Message = "Authorization has been denied for this request." });
            return Request.CreateResponse(HttpStatusCode.OK, new TResult<object>(ErrorHelper.ErrorCode.Exception, ex));
        }
        public HttpResponseMessage ReturnStringResponse(string text)
        {
            // The text replaces the serialized content as is and is labelled application/json in
            // UTF-8, so callers pass already formatted JSON.
            var response = Request.CreateResponse(HttpStatusCode.OK, "");
            response.Content = new StringContent(text, Encoding.UTF8, "application/json");
            return response;
        }
    }
}
