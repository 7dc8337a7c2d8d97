/*
 * Exposes authorized CRUD endpoints for ForExs records under api/v2/ForExs. Each public action
 * builds a TaskParams from GetTaskParam, adds the route "id" and/or the body "dto", and queues its
 * private Internal callback on ThreadPoolManager under the login stored in "auth". It then casts
 * the returned object to HttpResponseMessage. Each callback constructs a DovizBll over that same
 * TaskParams and wraps the matching method's result in a 200 response. Post, Put and Delete first
 * check IsTransactionBegin; inside an open transaction they record a TransactionItem instead of
 * running, and answer at once with an IslemBeklemede result.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

using Swashbuckle.Swagger.Annotations;
using System.Web.Http.Description;

using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Helper;

using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Base;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ForExs_v2_Controller : BaseController
    {
        #region Restful Methods
        /// <summary>
        /// This is the collection endpoint, and its payload type is TSelectData, so the error
        /// fallback in GetInternal uses that same wrapper to keep the response shape stable.
        /// </summary>
        [System.Web.Http.Description.ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ForExs>))]
        [HttpGet]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs")]
        public HttpResponseMessage Get()
        {
            try
            {
                var taskParameter = GetTaskParam;
                // The as-cast yields null instead of throwing when "auth" is absent or holds
                // another type, and that null is handed to QueueWorkItem as the login.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameter, taskParameter.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                // This catch covers exceptions from building the parameters, queueing, retrieving
                // the result or casting it, and these are the only failures reported with a
                // non-200 status.
                return ReturnInternalServerError(ex);
            }
        }


        [System.Web.Http.Description.ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>))]
        [HttpGet]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs/{id}")]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var taskParameter = GetTaskParam;
                // The route segment is added as a raw string; no format or emptiness check happens
                // before the work is queued.
                taskParameter.Add("id", id);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameter, taskParameter.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [System.Web.Http.Description.ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>))]
        [HttpPost]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs")]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.ForExs restRecord)
        {
            try
            {
                var taskParameter = GetTaskParam;
                // The bound request body goes in under "dto" even if model binding left it null,
                // because the body is not validated here.
                taskParameter.Add("dto", restRecord);


                // Inside an open transaction the write is deferred rather than executed, so the
                // return below skips both the thread pool and DovizBll.
                if (IsTransactionBegin)
                {
                    // ClassName uses the "type,assembly" string form and FunctionName is a plain
                    // string, so the compiler does not check either against DovizBll. Param keeps
                    // this same TaskParams instance, including its "dto" entry.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameter, ReturnValue = "TResult<ForExs>" });
                    // The client gets 200 with the IslemBeklemede code and no saved record,
                    // because the record has not been written yet at this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.IslemBeklemede));
                }


                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameter, taskParameter.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [System.Web.Http.Description.ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>))]
        [HttpPut]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs/{id}")]
        public HttpResponseMessage Put(string id, NetOpenX.Rest.Model.NetOpenX.ForExs restRecord)
        {
            try
            {
                var taskParameter = GetTaskParam;
                taskParameter.Add("id", id);
                // Both "id" and "dto" must be present before the deferral check, because the
                // recorded TransactionItem carries this TaskParams as its Param.
                taskParameter.Add("dto", restRecord);


                if (IsTransactionBegin)
                {
                    // The deferred entry names PutInternal by string; renaming that DovizBll
                    // method would not be caught at compile time.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = taskParameter, ReturnValue = "TResult<ForExs>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.IslemBeklemede));
                }


                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParameter, taskParameter.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [System.Web.Http.Description.ResponseType(typeof(TResult<string>))]
        [HttpDelete]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs/{id}")]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                var taskParameter = GetTaskParam;
                // Delete needs only the "id" entry; no "dto" is added.
                taskParameter.Add("id", id);


                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DovizBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParameter, ReturnValue = "TResult<ForExs>" });
                    // The pending reply is typed TResult<ForExs>, while the direct path returns
                    // DovizBll's delete result or a TResult<string> on error, so the payload type
                    // depends on whether a transaction is open.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.IslemBeklemede));
                }


                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameter, taskParameter.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion

        #region Internal Methods
        /// <summary>
        /// This runs as the QueueWorkItem callback for Get. Its object return is cast to
        /// HttpResponseMessage by the caller, so each branch returns a response built from the
        /// controller's Request.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            // When the parameter object is not an assigned TaskParams, the method answers 500
            // without creating a DovizBll.
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).GetInternal());
                }
                catch (Exception ex)
                {
                    // DovizBll exceptions become HTTP 200 with BilinmeyenHata in a TSelectData,
                    // the same wrapper type as a successful list.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }

            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This is the single-record read for Get(id). DovizBll receives the TaskParams that
        /// carries the route "id".
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).GetInternalById());
                }
                catch (Exception ex)
                {
                    // Errors are wrapped as TResult<ForExs>, the same type as a successful
                    // single-record reply.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This is the callback queued by Post when no transaction is open, and it is also the name
        /// recorded for the deferred path.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).PostInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This is the callback queued by Put; the TaskParams holds both "id" and "dto" for
        /// DovizBll.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).PutInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ForExs>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// This is the callback queued by Delete; only "id" is in the TaskParams besides what
        /// GetTaskParam supplied.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Delete failures use TResult<string>, matching the TResult<string> response
                    // type declared on the Delete action.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion

    }
}
