/*
 * Lets an authorized caller work with transactions held by TransactionManager. Every call to the
 * manager is keyed by the caller's AuthData.Key, so an id is only usable together with the same
 * credentials. OpenTransaction returns a new id. CommitTransaction runs what has gathered under an
 * id and sends the manager's result back unchanged. RollBackTransaction discards it and echoes the
 * id. Revoke logs the caller off through OAuthManager. Each action turns any exception into the
 * base controller's internal-server-error response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Service.Helper.Extensions;

namespace NetOpenX.Rest.Service.Controllers
{
    public class Transaction_v2_Controller : BaseController
    {
        /// <summary>
        /// Yeni bir transaction açar, transaction numarasını döndürür.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/OpenTransaction")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Genel|Rest|Transaction", "")]
        public HttpResponseMessage OpenTransaction()
        {
            try
            {
                // The new id is wrapped in TResult, so the body has the same shape as the rollback
                // answer.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(TransactionManager.Self.Open(AuthData.Key)));
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Transaction içinde biriken işlemleri çalıştırır.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/CommitTransaction")]
        [ResponseType(typeof(TResult<List<object>>))]
        [ActionSwaggerDescription("Genel|Rest|Transaction", "")]
        public HttpResponseMessage CommitTransaction(string transId)
        {
            try
            {
                // Unlike the other actions, this one sends the manager's return value as it is, so
                // the shape of the body is decided by TransactionManager.Commit.
                return Request.CreateResponse(HttpStatusCode.OK, TransactionManager.Self.Commit(AuthData.Key, transId));
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Transaction içinde biriken işlemleri çalıştırmadan siler.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/RollBackTransaction")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Genel|Rest|Transaction", "")]
        public HttpResponseMessage RollBackTransaction(string transId)
        {
            try
            {
                TransactionManager.Self.RollBack(AuthData.Key, transId);
                // The echoed id is the one the caller sent, not a value from the manager, so it
                // only confirms that RollBack returned without throwing.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(transId));
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Oturumu kapatır, kullanıcının kernel nesnelerini bırakır.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/revoke")]
        [ResponseType(typeof(TResult<bool>))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        public HttpResponseMessage Revoke()
        {
            try
            {
                // A failing log-off reaches the catch, so the caller gets an error response
                // instead of true.
                OAuthManager.Self.LogOff(AuthData);
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(true));
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
    }
}
