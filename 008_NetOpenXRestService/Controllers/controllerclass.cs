/*
 * Serves HTTP endpoints for finished goods receipt records: list all, fetch one by id, create and
 * delete, plus a model description and a per-service Swagger document. Each data endpoint takes
 * the request's task parameter set, adds its own inputs, and hands a private worker to
 * ThreadPoolManager, blocking on GetResult and casting the outcome back to HttpResponseMessage.
 * Each worker builds a USKBll over that same parameter set and wraps its result in a 200 response.
 * While a transaction is open, Post and Delete do not run at once; they record a TransactionItem
 * naming the USKBll method to call later and reply with TransactionStaged.
 */
namespace NetOpenX.Rest.Service.Controllers
{
    using NetOpenX.Rest.Core.Helper;
    using NetOpenX.Rest.Core.Models;
    using NetOpenX.Rest.Core.Models.DTO;
    using NetOpenX.Rest.Core.Models.OAuth;
    using NetOpenX.Rest.Dorlevel;
    using NetOpenX.Rest.Utils;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    /// <summary>
    /// All routes sit under api/v2; the four data actions need authorization, while the two
    /// documentation actions carry no Authorize attribute.
    /// </summary>
    public class FinishedGoodsReceipt_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|Üretim Sonu Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The parameter set comes from the base controller and carries the "auth" entry
                // read on the next line.
                var taskParam = this.GetTaskParam;
                // The "auth" entry is cast with as, so a value of another type reaches the pool as
                // null rather than throwing; GetResult waits for GetInternal to finish, so the
                // request thread stays blocked until the list is built.
                return (HttpResponseMessage)NetOpenX.Rest.Core.BLL.ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                // Only failures outside the worker land here, such as queueing or the cast;
                // failures inside GetInternal come back as a 200 body instead.
                return ReturnInternalServerError(ex);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|Üretim Sonu Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var taskParam = this.GetTaskParam;
                // nameof(id) yields "id", the same key Delete writes literally, so both actions
                // store the route value under one name.
                taskParam.Add(nameof(id), id);
                // Same queueing pattern as the list action, but GetInternalById replies with a
                // single-record TResult rather than TSelectData.
                return (HttpResponseMessage)NetOpenX.Rest.Core.BLL.ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|Üretim Sonu Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt restRecord)
        {
            try
            {
                var taskParam = this.GetTaskParam;
                // The posted body travels under the "dto" key, both for immediate execution and
                // inside a staged transaction item.
                taskParam.Add("dto", restRecord);
                // With a transaction open the record is not written now; the parameter set is kept
                // for a later run.
                if (this.IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified "Type, Assembly" string and FunctionName
                    // names a USKBll method, so the staged work is identified by text; renaming
                    // USKBll, its assembly or PostInternal must be mirrored here.
                    this.AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.USKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParam,
                        ReturnValue = "TResult<FinishedGoodsReceipt>",
                    });
                    // The staged reply carries a null record, so a client receives no saved data
                    // until the transaction itself runs.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.TransactionStaged, null));
                }
                return (HttpResponseMessage)NetOpenX.Rest.Core.BLL.ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpDelete]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceipt/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Üretim|Üretim Sonu Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                var taskParam = this.GetTaskParam;
                // As in Get by id, the route value goes under "id"; for a staged delete it is kept
                // inside the stored parameter set.
                taskParam.Add("id", id);
                if (this.IsTransactionBegin)
                {
                    // Staged the same way as Post, with FunctionName pointing at
                    // USKBll.DeleteInternal.
                    this.AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.USKBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParam,
                        ReturnValue = "TResult<FinishedGoodsReceipt>",
                    });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.TransactionStaged, null));
                }
                return (HttpResponseMessage)NetOpenX.Rest.Core.BLL.ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        // INTERNAL FUNCTIONS

        private object GetInternal(object taskParameters)
        {
            // The parameter set arrives as object because the thread pool passes it untyped; the
            // check below picks between running USKBll and replying 500 through ReturnError.
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParam).GetInternal());
                }
                catch (Exception ex)
                {
                    // The error body uses the same TSelectData type as a success, and the status
                    // stays 200, so a client tells failure apart by the InnerError code rather
                    // than the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.InnerError, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for the by-id read; USKBll gets the whole parameter set, including the "id" entry
        /// added by Get(string id).
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParam).GetInternalById());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.InnerError, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for the create, run directly by Post or later through the staged transaction
        /// item; USKBll gets the whole parameter set, including "dto".
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParam).PostInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt>(ErrorHelper.ErrorCode.InnerError, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for the delete; its error body is TResult&lt;string&gt;, matching the
        /// ResponseType declared on Delete.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new USKBll(taskParam).DeleteInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.InnerError, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Returns a description of the receipt model rather than data, so it needs no login and no
        /// thread pool.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/FinishedGoodsReceipt")]
        [ResponseType(typeof(JObject))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                _ = this.GetUnAuthTaskParam;
                // The description is built from the FinishedGoodsReceipt type itself, so it
                // changes whenever that model class changes.
                return Request.CreateResponse<object>(HttpStatusCode.OK, (ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.FinishedGoodsReceipt))));
            }
            catch (Exception ex)
            {
                // A failure is reported as 200 with InnerError, in the same shape the data workers
                // use.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.InnerError, ex));
            }
        }

        [HttpGet]
        [Route("api/v2/services/FinishedGoodsReceipt")]
        [ResponseType(typeof(JObject))]
        [NetOpenX.Rest.Service.Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParam = this.GetUnAuthTaskParam;
                // Unlike the data actions, this calls its worker straight on the request thread
                // instead of queueing it on ThreadPoolManager.
                return (HttpResponseMessage)GetInternalSwagger(taskParam);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            var taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    // The service name and version are literals matching this controller's routes;
                    // both must change together if the route moves.
                    var res = NetOpenX.Rest.Service.Helper.SwaggerHelper.Self.GetServiceDescription("FinishedGoodsReceipt", "v2", taskParam);
                    // A missing description becomes 404; a found one is returned through
                    // ReturnStringResponse.
                    if (res.isAssigned()) return ReturnStringResponse(res);
                    else return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Here a failure yields a real 500 carrying only the exception message, unlike
                    // the data workers, which answer 200 with an error code.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
    }
}
