/*
 * Exposes safe deposit records as REST endpoints under api/v2/SafeDeposits: list, fetch by code,
 * create, delete and last balance, plus two description endpoints without Authorize. Each data
 * action takes the request's TaskParams bag from GetTaskParam, adds its own input under a key,
 * queues a private worker on ThreadPoolManager.Self with the caller's JLogin and waits for the
 * HttpResponseMessage that worker returns. Workers hand the bag to a new KasaBll and wrap its
 * result. Failures inside KasaBll come back as HTTP 200 with an error code in the body, and only a
 * bag that fails isAssigned gives a bare 500. When a transaction is open, Post and Delete record a
 * deferred KasaBll call instead of running it.
 */
using Amib.Threading;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    public class SafeDeposits_v2_Controller : BaseController
    {


        /// <example> 
        /// api/v2/SafeDeposits
        /// </example>
        [HttpGet, Authorize]
        [Route("api/v2/SafeDeposits")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.SafeDeposits>))]
        [ActionSwaggerDescription("Muhasebe|Kasa|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {

                // The bag carries an "auth" entry that is read back as JLogin for the work item;
                // if that entry is not a JLogin, the as-cast passes null instead.
                var taskParameters = GetTaskParam;
                // The list worker runs on the shared pool; GetResult waits for it and hands back
                // its object, which is cast here because every worker returns object.
                var threadResult = ThreadPoolManager.Self.QueueWorkItem((GetInternal), taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)threadResult.GetResult();

            }
            catch (Exception exp)
            {
                // Exceptions thrown by KasaBll are already turned into responses inside the
                // worker, so this catch handles failures of queuing, waiting or the cast.
                return ReturnInternalServerError(exp);
            }
        }

        /// <example> 
        /// api/v2/SafeDeposits/{id}
        /// <code>{id} = safeDepositCode </code>
        /// </example>
        [HttpGet, Authorize]
        [Route("api/v2/SafeDeposits/{id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.SafeDeposits>))]
        [ActionSwaggerDescription("Muhasebe|Kasa|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {

                var taskParameters = GetTaskParam;
                // The safe deposit code from the route is stored under "id"; Delete uses the same
                // key for its code.
                taskParameters.Add("id", id);
                var threadResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)threadResult.GetResult();

            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }

        /// <example>
        /// api/v2/SafeDeposits
        /// <code>[FromBody] Model.NetOpenX.SafeDeposits</code>
        /// <result>TResult</result>
        /// </example>
        [HttpPost, Authorize]
        [Route("api/v2/SafeDeposits")]
        [ResponseType(typeof(TResult<Model.NetOpenX.SafeDeposits>))]
        [ActionSwaggerDescription("Muhasebe|Kasa|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.SafeDeposits restRecord)
        {
            try
            {

                var taskParameters = GetTaskParam;
                taskParameters.Add("dto", restRecord);
                // IsTransactionBegin comes from the base controller; when it is true, the insert
                // is only recorded and is not executed during this request.
                if (IsTransactionBegin)
                {
                    // ClassName joins the type's full name with the assembly's simple name.
                    // Assembly.ToString gives the display name, for example "Asm, Version=…,
                    // Culture=…, PublicKeyToken=…", and the substring up to the first comma keeps
                    // "Asm", which gives "Namespace.KasaBll,Asm". FunctionName is a plain string,
                    // so the compiler will not catch a rename of KasaBll.PostInternal.
                    var transactionItem = new TransactionItem()
                    {
                        ClassName = typeof(KasaBll).ToString() + "," + typeof(KasaBll).Assembly.ToString().Substring(0, typeof(KasaBll).Assembly.ToString().IndexOf(",")),
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<SafeDeposits>",
                    };
                    AddTransaction(transactionItem);
                    // The client gets 200 with Opearation_Success_But_Not_Executed and a null
                    // record, because the insert is only stored in the open transaction.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.SafeDeposits>(ErrorHelper.ErrorCode.Opearation_Success_But_Not_Executed, null));
                }
                else
                {
                    // With no transaction open, the insert runs at once through the same
                    // queue-and-wait path as the reads.
                    var threadResult = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                    return (HttpResponseMessage)threadResult.GetResult();
                }

            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }

        /// <example>
        /// api/v2/SafeDeposits/{id}
        /// <code>{id} = safeDepositCode</code>
        /// <result>TResult</result>
        /// </example>
        [HttpDelete, Authorize]
        [Route("api/v2/SafeDeposits/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Muhasebe|Kasa|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {

                var taskParameters = GetTaskParam;
                taskParameters.Add("id", id);
                // This is the same deferral as Post, but the stored call names
                // KasaBll.DeleteInternal and the bag carries the "id" entry instead of "dto".
                if (IsTransactionBegin)
                {
                    var transactionItem = new TransactionItem()
                    {
                        ClassName = typeof(KasaBll).ToString() + "," + typeof(KasaBll).Assembly.ToString().Substring(0, typeof(KasaBll).Assembly.ToString().IndexOf(",")),
                        FunctionName = "DeleteInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<SafeDeposits>",
                    };
                    AddTransaction(transactionItem);
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.SafeDeposits>(ErrorHelper.ErrorCode.Opearation_Success_But_Not_Executed, null));
                }
                else
                {
                    var threadResult = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                    return (HttpResponseMessage)threadResult.GetResult();
                }

            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }


        #region background operations

        /// <summary>
        /// Runs on a pool thread. The as-cast yields null for anything other than a TaskParams, and
        /// only a bag that passes isAssigned reaches KasaBll; otherwise the reply is a bare 500.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KasaBll(param).GetInternal());
                }
                catch (Exception exp)
                {
                    // Errors are sent with status 200, with Not_defined_error and the exception
                    // inside TSelectData, so clients must read the body and not the status to
                    // detect a failure.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.SafeDeposits>(ErrorHelper.ErrorCode.Not_defined_error, exp));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        private object GetInternalById(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KasaBll(param).GetInternalById());
                }
                catch (Exception exp)
                {
                    // The by-id error wrapper is TResult, the single-record shape, unlike the list
                    // worker's TSelectData.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.SafeDeposits>(ErrorHelper.ErrorCode.Not_defined_error, exp));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        private object PostInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KasaBll(param).PostInternal());
                }
                catch (Exception exp)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.SafeDeposits>(ErrorHelper.ErrorCode.Not_defined_error, exp));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }



        private object DeleteInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KasaBll(param).DeleteInternal());
                }
                catch (Exception exp)
                {
                    // The failure wrapper here is TResult<string>, which matches the declared
                    // ResponseType of Delete rather than the SafeDeposits result used by the other
                    // workers.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Not_defined_error, exp));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        /// <example>
        /// api/v2/definitions/SafeDeposits
        /// </example>
        [HttpGet]
        [Route("api/v2/definitions/SafeDeposits")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParameters = GetUnAuthTaskParam;
                // This endpoint has no Authorize and does not use the thread pool: the description
                // of the SafeDeposits model is built directly on the request thread.
                return Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.SafeDeposits)));
            }
            catch (Exception exp)
            {
                // A failure while describing the model still replies 200, with the error carried
                // in a TResult<string>.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Not_defined_error, exp));
            }
        }



        /// <example>
        /// api/v2/services/SafeDeposits
        /// </example>
        [HttpGet]
        [Route("api/v2/services/SafeDeposits")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParameters = GetUnAuthTaskParam;
                // The worker is called directly rather than queued, so it runs on the request
                // thread with the parameter bag that has no authentication.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // Looks up the stored description for resource "SafeDeposits", version "v2". A
                    // result that fails isAssigned becomes 404 instead of an empty body.
                    var jsonResult = SwaggerHelper.Self.GetServiceDescription("SafeDeposits", "v2", param as TaskParams);
                    if (jsonResult.isAssigned())
                    {
                        return ReturnStringResponse(jsonResult);

                    }
                    else
                    {
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception exp)
                {
                    // Unlike the data workers, a failure here replies 500 with only the exception
                    // message, not a result wrapper.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exp.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }


        /// <example>
        /// api/v2/SafeDeposits/LastBalance
        /// </example>
        [HttpGet, Authorize]
        [Route("api/v2/SafeDeposits/LastBalance")]
        [ResponseType(typeof(TResult<Model.NetOpenX.SafeDepositBalances>))]
        [ActionSwaggerDescription("Finans|Kasa|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage LastSafeDepositBalance(string id)
        {
            try
            {

                var taskParameters = GetTaskParam;
                // The route has no {id} segment, so id is bound from the query string; it is
                // stored under "dto", not "id". A GET to .../LastBalance reaches this action and
                // not Get(id), because attribute routing ranks a literal segment above a parameter
                // segment.
                taskParameters.Add("dto", id);
                var threadResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalLastSafeDepositBalance, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)threadResult.GetResult();

            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }

        private object GetInternalLastSafeDepositBalance(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // KasaBll receives the same bag and returns the balance result, which is sent
                    // with 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new KasaBll(param).GetInternalLastSafeDepositBalance());
                }
                catch (Exception exp)
                {
                    // As in the other workers, a failure is sent as 200 with Not_defined_error,
                    // here wrapped in the SafeDepositBalances result type.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.SafeDepositBalances>(ErrorHelper.ErrorCode.Not_defined_error, exp));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    }
}
