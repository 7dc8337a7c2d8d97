/*
 * Serves item transaction records over HTTP under api/v2/ItemTransactions, with list, fetch by id,
 * create, update and delete routes, plus two description routes that have no Authorize attribute.
 * The five data actions start from the base controller's task bag and store the route id under
 * "id" and the request body under "dto". They then queue the matching private method on the shared
 * thread pool and block until it returns a response. While IsTransactionBegin is true, Post, Put
 * and Delete do not run. They record a TransactionItem and answer success at once. The private
 * methods build a StokHareketBll over the task. Exceptions from it come back as a
 * DataValidationError envelope with HTTP 200.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using CoreModels = NetOpenX.Rest.Core.Models;
using HelperExtensions = NetOpenX.Rest.Service.Helper.Extensions;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Every data route shares the same Swagger group text. Each public action catches its own
    /// exceptions, so failures leave as response objects rather than unhandled errors.
    /// </summary>
    public class ItemTransactions_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {
        [HttpGet, Authorize, Route("api/v2/ItemTransactions"), HelperExtensions.ActionSwaggerDescription("Lojistik/Satış|Stok Haraket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // GetTaskParam comes from the base controller. The "auth" entry read from it is
                // passed to the pool alongside the task, and the as cast gives null if that entry
                // is missing or is not a JLogin.
                var task = GetTaskParam;
                var r = ThreadPoolManager.Self.QueueWorkItem(GetInternal, task, task.Get("auth") as JLogin);
                // GetResult waits for the queued call, so the action stays synchronous for the
                // caller. The as cast yields null rather than throwing if the work item's result
                // is not an HttpResponseMessage.
                return r.GetResult() as HttpResponseMessage;
            }
            catch(Exception ex)
            {
                // Only errors raised while building the task, queuing or waiting reach here.
                // Errors inside the BLL are caught in GetInternal and returned with status 200.
                return this.ReturnInternalServerError(ex);
            }
        }
        [HttpGet, Authorize, Route("api/v2/ItemTransactions/{id}"), HelperExtensions.ActionSwaggerDescription("Lojistik/Satış|Stok Haraket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>))]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                CoreModels.TaskParams task = GetTaskParam;
                // StokHareketBll.GetInternalById takes no arguments, so the route id reaches it
                // only through this "id" entry.
                task.Add("id", id);
                var r = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, task, task.Get("auth") as JLogin);
                return r.GetResult() as HttpResponseMessage;
            }
            catch(Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        [HttpPost, Authorize, Route("api/v2/ItemTransactions"), HelperExtensions.ActionSwaggerDescription("Lojistik/Satış|Stok Haraket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>))]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.ItemTransactions restRecord)
        {
            try
            {
                CoreModels.TaskParams task = GetTaskParam;
                // The bound body travels under the "dto" key. The BLL reads it from the task
                // rather than taking it as a parameter.
                task.Add("dto", restRecord);
                // When a transaction has been started on the base controller, the write is
                // deferred. ClassName is an assembly-qualified type name string, FunctionName is
                // this controller's method name, which matches the StokHareketBll method it calls,
                // and ReturnValue is a type name as text.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.StokHareketBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = nameof(PostInternal),
                        Param = task,
                        ReturnValue = "TResult<ItemTransactions>"
                    });
                    // This Succeed reply is sent without the write having run, so it only confirms
                    // that the step was recorded.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.Succeed));
                }
                else
                {
                    // Without a transaction, the create runs on the pool just like the reads.
                    var r = ThreadPoolManager.Self.QueueWorkItem(PostInternal, task, task.Get("auth") as JLogin);
                    return r.GetResult() as HttpResponseMessage;
                }
            }
            catch(Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        [HttpPut, Authorize, Route("api/v2/ItemTransactions/{id}"), HelperExtensions.ActionSwaggerDescription("Lojistik/Satış|Stok Haraket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>))]
        public HttpResponseMessage Put(string id, NetOpenX.Rest.Model.NetOpenX.ItemTransactions restRecord)
        {
            try
            {
                CoreModels.TaskParams task = GetTaskParam;
                // Put needs both keys. "id" names the record to change and "dto" carries its new
                // values.
                task.Add("id", id);
                task.Add("dto", restRecord);
                // Deferral works the same way as in Post, with PutInternal named as the function
                // to run.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.StokHareketBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = nameof(PutInternal),
                        Param = task,
                        ReturnValue = "TResult<ItemTransactions>"
                    });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.Succeed));
                }
                else
                {
                    var r = ThreadPoolManager.Self.QueueWorkItem(PutInternal, task, task.Get("auth") as JLogin);
                    return r.GetResult() as HttpResponseMessage;
                }
            }
            catch(Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        [HttpDelete, Authorize, Route("api/v2/ItemTransactions/{id}"), HelperExtensions.ActionSwaggerDescription("Lojistik/Satış|Stok Haraket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(TResult<string>))]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                CoreModels.TaskParams task = GetTaskParam;
                task.Add("id", id);
                // Delete stores only "id", since it has no body.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.StokHareketBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = nameof(DeleteInternal),
                        Param = task,
                        ReturnValue = "TResult<ItemTransactions>"
                    });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.Succeed));
                }
                else
                {
                    // Run immediately, the response is built by DeleteInternal and carries a
                    // TResult<string> envelope.
                    var r = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, task, task.Get("auth") as JLogin);
                    return r.GetResult() as HttpResponseMessage;
                }
            }
            catch(Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread with the task passed as a plain object. If the as cast fails or
        /// isAssigned rejects the task, the caller gets the base class's 500 error instead of data.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    // The BLL result is wrapped in a 200 response as it stands. Whether it carries
                    // an error code is decided inside StokHareketBll.
                    return Request.CreateResponse(HttpStatusCode.OK, new StokHareketBll(task).GetInternal());
                }
                catch(Exception ex)
                {
                    // BLL exceptions are not turned into HTTP errors. The client gets status 200
                    // with a TSelectData envelope holding DataValidationError and the exception,
                    // so callers must check the body's code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.DataValidationError,ex));
                }                
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        private object GetInternalById(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    // The fetch by id returns a single-record envelope, where the list route
                    // returns TSelectData.
                    return Request.CreateResponse(HttpStatusCode.OK, new StokHareketBll(task).GetInternalById());
                }
                catch(Exception ex)
                {
                    // The failure envelope here is TResult, matching the success shape of this
                    // route.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.DataValidationError,ex));
                }                
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Reached either directly from Post or, while a transaction is open, by its method name
        /// recorded in a TransactionItem.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new StokHareketBll(task).PostInternal());
                }
                catch(Exception ex)
                {
                    // A failed create also answers 200, with DataValidationError in the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.DataValidationError,ex));
                }                
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        private object PutInternal(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    // The id and the new values both reach PutInternal only through the task keys
                    // set in Put.
                    return Request.CreateResponse(HttpStatusCode.OK, new StokHareketBll(task).PutInternal());
                }
                catch(Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ItemTransactions>(ErrorHelper.ErrorCode.DataValidationError,ex));
                }                
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        private object DeleteInternal(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    // The delete result is wrapped unchanged. On failure the envelope below is
                    // TResult<string>, matching Delete's declared response type.
                    return Request.CreateResponse(HttpStatusCode.OK, new StokHareketBll(task).DeleteInternal());
                }
                catch(Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DataValidationError,ex));
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// No Authorize attribute here, so this route returns the model description without the
        /// login that the data routes require.
        /// </summary>
        [HttpGet, Route("api/v2/definitions/ItemTransactions"), HelperExtensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams task = GetUnAuthTaskParam;
                // The description is generated from the ItemTransactions model type on the request
                // thread, without going through the pool.
                return this.Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ItemTransactions)));
            }
            catch(Exception ex)
            {
                // Failures are reported as status 200 with a DataValidationError string envelope,
                // as the data routes do.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.DataValidationError,ex));
            }                
        }

        [HttpGet, Route("api/v2/services/ItemTransactions"), HelperExtensions.ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [ResponseType(typeof(JObject))]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams task = GetUnAuthTaskParam;
                // GetInternalSwagger is called directly rather than queued, so no JLogin is
                // needed.
                var r = GetInternalSwagger(task);
                return r as HttpResponseMessage;
            }
            catch(Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams task = taskParameters as TaskParams;
            if (task.isAssigned())
            {
                try
                {
                    // The service name and version passed here match this controller's route
                    // segments.
                    String desc = SwaggerHelper.Self.GetServiceDescription("ItemTransactions", "v2", task);
                    // An empty or unassigned description means no entry exists, which the base
                    // class answers with 404.
                    if (desc.isAssigned())
                    {
                        return base.ReturnStringResponse(desc);
                    }
                    else
                    {
                        return base.ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch(Exception ex)
                {
                    // Unlike the data routes, this path returns HTTP 500 with only the exception
                    // message as the body.
                    return Request.CreateResponse<String>(HttpStatusCode.InternalServerError,ex.Message);
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        
    }
}
