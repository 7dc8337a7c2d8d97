/*
 * Serves the v2 HTTP endpoints for MixedReceiptsMain records: read by id, create, delete by id,
 * and read or delete by a parameter body, plus model-description and Swagger endpoints. Each
 * authorized action takes the per-request TaskParams from the base controller and adds either the
 * route "id" or the body under "dto". It then queues a private worker on ThreadPoolManager with
 * the caller's JLogin and blocks until the worker returns. Each worker builds a
 * HizliTahsilatAnaBll from those params and wraps what it returns in a response. When a
 * transaction has been begun, Post and Delete instead record a TransactionItem naming the
 * business-layer method to run later, and answer at once. The two documentation endpoints use
 * unauthenticated params and run on the request thread.
 */
using System.Net.Http;
using Amib.Threading;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using NetOpenX.Rest.Model.Custom;


namespace NetOpenX.Rest.Service.Controllers 
{
	/// <summary>
	/// Has no fields of its own; request context, parameter building, transaction staging and error
	/// responses all come from BaseController.
	/// </summary>
	public class MixedReceiptsMain_v2_Controller : BaseController
    {

        [HttpGet]
        [Authorize, Route("api/v2/MixedReceiptsMain/{id}")]
        [ResponseType(typeof(TResult<MixedReceiptsMain>))]
        [ActionSwaggerDescription("Finans|Hızlı Tahsilat|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Get(System.String id)
        {
            try
            {
                // GetTaskParam supplies the per-request bag, which already carries the "auth"
                // entry read a few lines below.
                TaskParams @params = GetTaskParam;
                @params.Add("id", id);
                // The worker runs on the pool under the caller's JLogin, and GetResult blocks this
                // request thread until it finishes. The cast is needed because work items return
                // object.
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, @params, @params.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                // Only failures outside the worker reach this point, such as building params or
                // queueing. Errors inside the worker come back as an ordinary response.
                return ReturnInternalServerError(e);
            }
        }

        [HttpPost]
        [Authorize, Route("api/v2/MixedReceiptsMain")]
        [ResponseType(typeof(TResult<MixedReceiptsMain>))]
        [ActionSwaggerDescription("Finans|Hızlı Tahsilat|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Post(MixedReceiptsMain restRecord)
        {
            try
            {
                // Post puts the incoming record under "dto". The business layer reads it from
                // there, not from a method argument.
                TaskParams @params = GetTaskParam;
                @params.Add("dto", restRecord);

                // Inside a begun transaction, no database work happens here. The call is deferred
                // and replayed later by class and method name.
                if (IsTransactionBegin)
                {
                    // ClassName is a "type, assembly" string and FunctionName a method name, both
                    // resolved later from text. Renaming HizliTahsilatAnaBll or PostInternal
                    // without updating these strings would break the staged call.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.HizliTahsilatAnaBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = @params, ReturnValue = "TResult<MixedReceiptsMain>" });
                    // The caller gets 200 with TransactionStageSuccess and null data, meaning only
                    // that the step was queued, not that it ran.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<MixedReceiptsMain>(ErrorHelper.ErrorCode.TransactionStageSuccess, null));
                }
                // With no transaction begun, the post runs immediately on the thread pool, like
                // Get.
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, @params, @params.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        [HttpDelete]
        [Authorize, Route("api/v2/MixedReceiptsMain/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Hızlı Tahsilat|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Delete(System.String id)
        {
            try
            {
                TaskParams @params = GetTaskParam;
                @params.Add("id", id);

                // Delete follows the same rule as Post: inside a begun transaction it is staged
                // under the name DeleteInternal instead of executed.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.HizliTahsilatAnaBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = @params, ReturnValue = "TResult<MixedReceiptsMain>" });
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<MixedReceiptsMain>(ErrorHelper.ErrorCode.TransactionStageSuccess, null));
                }
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, @params, @params.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Runs on a pool thread. If the argument is not a TaskParams, the `as` cast yields null,
        /// isAssigned fails, and the caller gets 500.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // The business object reads the "id" added by Get from the params it was built
                    // with.
                    return Request.CreateResponse(HttpStatusCode.OK, new HizliTahsilatAnaBll(param).GetInternalById());
                }
                catch (Exception e)
                {
                    // Business-layer failures still return HTTP 200, with SQLQueryFail and the
                    // exception in the body. Clients must inspect the result's error code rather
                    // than the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MixedReceiptsMain>(ErrorHelper.ErrorCode.SQLQueryFail, e));
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }

        private object PostInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // Returns whatever HizliTahsilatAnaBll.PostInternal produces, serialized with
                    // status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new HizliTahsilatAnaBll(param).PostInternal());
                }
                catch (Exception e)
                {
                    // As with reads, a failed post comes back as 200 carrying SQLQueryFail.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MixedReceiptsMain>(ErrorHelper.ErrorCode.SQLQueryFail, e));
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }

        private object DeleteInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // The business object takes the record to delete from the "id" entry that
                    // Delete added.
                    return Request.CreateResponse(HttpStatusCode.OK, new HizliTahsilatAnaBll(param).DeleteInternal());
                }
                catch (Exception e)
                {
                    // Delete failures are wrapped in a TResult of string, matching the declared
                    // response type of the delete route.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.SQLQueryFail, e));
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Has no Authorize attribute, so it answers without a login. It returns a generated
        /// description of the MixedReceiptsMain model type.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/MixedReceiptsMain")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Describe()
        {
            try
            {
            	var @params = GetUnAuthTaskParam;
            
                // The description depends only on the model type, not on request data.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(MixedReceiptsMain)));
            }
            catch (Exception e)
            {
                // A failure while describing is also reported as 200 with SQLQueryFail.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.SQLQueryFail, e));
            }
        }

        /// <summary>
        /// Also unauthenticated, and it calls the worker directly instead of queueing it on the
        /// pool.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/MixedReceiptsMain")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams @params = GetUnAuthTaskParam;
                return (System.Net.Http.HttpResponseMessage)GetInternalSwagger(@params);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // The service name and version passed here must match this controller's route
                    // segment and "v2" for the lookup to find its entry.
                    string result = SwaggerHelper.Self.GetServiceDescription("MixedReceiptsMain", "v2", param);
                    // If no description is returned, the response is 404 rather than an empty
                    // body.
                    if (result.isAssigned())
                        return ReturnStringResponse(result);
                    return ReturnError(System.Net.HttpStatusCode.NotFound);
                }
                catch (Exception e)
                {
                    // Unlike the data workers, a Swagger failure returns a real 500 with only the
                    // exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }


        /// <summary>
        /// Uses POST with a MixedReceiptsMainParam body as lookup criteria, not a route id.
        /// </summary>
        [HttpPost]
        [Authorize, Route("api/v2/MixedReceiptsMain/Details")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.MixedReceiptsMain>))]
        [ActionSwaggerDescription("Finans|Hızlı Tahsilat|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage GetByParam(NetOpenX.Rest.Model.Custom.MixedReceiptsMainParam receiptParam)
        {
            try
            {
                TaskParams @params = GetTaskParam;
                // The criteria go under "dto", the same key Post uses for a full record.
                @params.Add("dto", receiptParam);
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, @params, @params.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        private object GetInternalByParam(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // Calls the same business method as the id lookup. Here the params hold "dto"
                    // and no "id", so the lookup works from whatever HizliTahsilatAnaBll reads out
                    // of the params.
                    return Request.CreateResponse(HttpStatusCode.OK, new HizliTahsilatAnaBll(param).GetInternalById());
                }
                catch (Exception e)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MixedReceiptsMain>(ErrorHelper.ErrorCode.SQLQueryFail, e));
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }


        /// <summary>
        /// Deletion by a criteria body through POST. Unlike Delete, it is never staged in a
        /// transaction and always runs immediately.
        /// </summary>
        [HttpPost]
        [Authorize, Route("api/v2/MixedReceiptsMain/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Hızlı Tahsilat|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage DeleteByParam(NetOpenX.Rest.Model.Custom.MixedReceiptsMainParam receiptParam)
        {
            try
            {
                TaskParams @params = GetTaskParam;
                // As with GetByParam, the criteria are stored under "dto" and no "id" is added.
                @params.Add("dto", receiptParam);
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, @params, @params.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        private object DeleteInternalByParam(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // Uses the same business delete as DeleteInternal, fed by the "dto" entry
                    // instead of a route id.
                    return Request.CreateResponse(HttpStatusCode.OK, new HizliTahsilatAnaBll(param).DeleteInternal());
                }
                catch (Exception e)
                {
                    // Failures return 200 with SQLQueryFail in a TResult of string, matching the
                    // by-id delete.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.SQLQueryFail, e));
                }
            }
            else
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
        }


    }
}
