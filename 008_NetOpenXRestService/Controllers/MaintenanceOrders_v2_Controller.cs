/*
 * Serves maintenance orders over HTTP under api/v2/MaintenanceOrders, and adds description and
 * Swagger routes for the same resource. Each authorized action takes its parameters from
 * GetTaskParam and adds the route id under "id", the body under "dto", or both. It then queues a
 * private worker on ThreadPoolManager with the caller's JLogin and blocks on GetResult for the
 * HttpResponseMessage. Post, Put and Delete instead record a TransactionItem when
 * IsTransactionBegin is set, and answer at once. Every queued worker builds a BakimEmriBll from
 * the parameters and returns its result, or any exception it throws, in a 200 response.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Web;
using System.Net.Http;
using System.Web.Http;
using Microsoft.Owin.Security;

using System.Net;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using static NetOpenX.Rest.Core.Helper.ErrorHelper;
using NetOpenX.Rest.Core.Models.OAuth;
using System.Web.Http.Results;
using NetOpenX.Rest.Core.BLL;
using System.Net.Http.Headers;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Gets its request plumbing from BaseController: GetTaskParam, GetUnAuthTaskParam,
    /// IsTransactionBegin, AddTransaction and the ReturnError helpers come from there. The class
    /// declares no fields, so each action works only on the parameter object it fetched.
    /// </summary>
    public class MaintenanceOrders_v2_Controller : BaseController
    {
        /// <summary>
        /// Bakım Emirlerini Getirir.
         /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/MaintenanceOrders")]
        [ResponseType(typeof(TSelectData<MaintenanceOrder>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]

        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
               
                // The next line reads the caller's login from this object's "auth" entry. If that
                // entry is not a JLogin, the as-cast passes null to the queue instead of throwing.
                var taskParams = GetTaskParam;
                // QueueWorkItem runs GetInternal with taskParams as its argument, and GetResult
                // blocks this request thread until the worker returns. The result is cast back
                // because the worker delegate is typed Func<object, object>.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternal), taskParams, taskParams.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                // Catches failures on this thread, such as while building parameters, queuing or
                // casting. Exceptions thrown by BakimEmriBll are caught inside the worker and come
                // back as a 200 response instead.
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Bakım Emirlerini Getirir.
         /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{id}")]
        [ResponseType(typeof(TResult<MaintenanceOrder>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]

        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                
                var taskParams = GetTaskParam;
                 // The route segment is stored as text under "id" with no parsing or validation
                 // here. What happens with a malformed or unknown id is decided by BakimEmriBll.
                 taskParams.Add("id", id);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternalById), taskParams, taskParams.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Bakım Emirlerini Ekler.
         /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders")]
        [ResponseType(typeof(TResult<MaintenanceOrder>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]

        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(MaintenanceOrder restRecord)
        {
            try
            {
                
                var taskParams = GetTaskParam;
                 // The bound body goes under "dto". A null restRecord, as when the body is empty
                 // or fails to bind, is stored as is; this method does not check it.
                 taskParams.Add("dto", restRecord);
                // While a transaction is open, this branch never calls BakimEmriBll. It only
                // records which method to run later and with which parameters.
                if (IsTransactionBegin)
                {
                    // The class is named as a "TypeName,AssemblyName" string and the method as
                    // plain text. The build does not check these strings, so renaming BakimEmriBll
                    // or its PostInternal member would not be caught at compile time.
                    AddTransaction(
                    new TransactionItem()
                    {

                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<MaintenanceOrder>"
                    }
                );

                    // The OK reply carries only ErrorCode.TransactionSuccess and no
                    // MaintenanceOrder, because nothing has been inserted by this point.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.TransactionSuccess));
                }
                else
                {
                    // Outside a transaction the insert runs now on the thread pool, the same way
                    // the reads do. Whatever BakimEmriBll.PostInternal returns becomes the
                    // response body.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PostInternal), taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Bakım Emirlerini Düzenler.
         /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{id}")]
        [ResponseType(typeof(TResult<MaintenanceOrder>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]

        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, MaintenanceOrder restRecord)
        {
            try
            {
                
                var taskParams = GetTaskParam;
                 // Put stores both the route id and the body. The id in the URL and any key inside
                 // restRecord are not compared here, so BakimEmriBll receives both as given.
                 taskParams.Add("id", id);
                 taskParams.Add("dto", restRecord);
                // Same deferral as in Post, except that the recorded method is PutInternal.
                if (IsTransactionBegin)
                {
                    AddTransaction(
                    new TransactionItem()
                    {

                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<MaintenanceOrder>"
                    }
                );

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.TransactionSuccess));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PutInternal), taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Bakım Emirlerini Siler.
         /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]

        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                
                var taskParams = GetTaskParam;
                 // Delete carries only the id; there is no body and no "dto" entry.
                 taskParams.Add("id", id);
                if (IsTransactionBegin)
                {
                    AddTransaction(
                    new TransactionItem()
                    {

                        ClassName = "NetOpenX.Rest.Dorlevel.BakimEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParams,
                        ReturnValue = "TResult<MaintenanceOrder>"
                    }
                );

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.TransactionSuccess));
                }
                else
                {
                    // Runs DeleteInternal on the pool. That worker's catch builds a
                    // TResult<string>, matching the response type declared on Delete.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternal), taskParams, taskParams.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }
        /// <summary>
        /// Worker for the list route. It runs on a pool thread and returns the BakimEmriBll
        /// GetInternal result as a 200 response, which Get then casts to HttpResponseMessage.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            // The delegate type forces an object parameter. If anything other than TaskParams is
            // passed, the as-cast yields null rather than throwing.
            TaskParams taskParams = taskParameters as TaskParams;

            // When isAssigned rejects the parameters, the worker skips BakimEmriBll entirely and
            // answers with a bare InternalServerError.
            if (taskParams.isAssigned())
            {
                try
                {
                    // A new BakimEmriBll is created on each call with this request's parameters,
                    // so no business object is shared between requests or pool threads.
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.GetInternal());
                }
                catch (Exception exc)
                {
                    // Errors are reported in the body, not the status. The client gets 200 with a
                    // TSelectData carrying ErrorCode.UnknownError and the exception. For example,
                    // an exception thrown while listing still yields status 200, so callers must
                    // check the error code rather than the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<MaintenanceOrder>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                // This is the only path in the worker that sets a failure status, and its body
                // carries nothing from BakimEmriBll.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        


        /// <summary>
        /// Same shape as GetInternal, but it calls GetInternalById with the parameters that hold
        /// the "id" added by Get(string id). Errors come back as TResult&lt;MaintenanceOrder&gt;.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.GetInternalById());
                }
                catch (Exception exc)
                {
                    // The error wrapper is TResult rather than TSelectData, matching the
                    // single-record response type of Get(string id).
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
        /// Worker for Post. It is reached only outside a transaction, and the "dto" entry set by
        /// Post reaches the business object through taskParams.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.PostInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        


        /// <summary>
        /// Worker for Put. The parameters carry both "id" and "dto", and an exception becomes a 200
        /// TResult&lt;MaintenanceOrder&gt; with ErrorCode.UnknownError.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.PutInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<MaintenanceOrder>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        


        /// <summary>
        /// Worker for Delete. Unlike the read and write workers, its error result is
        /// TResult&lt;string&gt;.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.DeleteInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }



        /// <summary>
        /// MaintenanceOrders Service description.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/MaintenanceOrders")]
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
                var taskParams = GetUnAuthTaskParam;
                // Builds the answer from the MaintenanceOrder type alone via
                // ModelCommon.GetRestObjectDescription, without BakimEmriBll or the thread pool.
                // This route has no Authorize attribute.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(MaintenanceOrder)));
            }
            catch (Exception exc)
            {
                // As in the workers, a failure returns status 200 with ErrorCode.UnknownError in
                // the body.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, exc));
            }
        }

        #region Swagger Descriptions

        /// <summary>
        /// MaintenanceOrders Service description.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/MaintenanceOrders")]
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
                var taskParams = GetUnAuthTaskParam;
                // Unlike the data routes, the Swagger worker is called directly on the request
                // thread rather than queued. No JLogin is involved, since the parameters come from
                // GetUnAuthTaskParam.
                return (HttpResponseMessage)GetInternalSwagger(taskParams);
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the stored Swagger text for this service, or an error status. This is the one
        /// worker here that does not use BakimEmriBll.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    // Looks up the description by service name "MaintenanceOrders" and version
                    // "v2". These literals mirror this controller's route prefix
                    // api/v2/MaintenanceOrders.
                    string swaggerDesc = SwaggerHelper.Self.GetServiceDescription("MaintenanceOrders", "v2", taskParams);

                    // When isAssigned rejects the description, the reply is 404. Otherwise the
                    // text is handed to ReturnStringResponse unchanged.
                    if (swaggerDesc.isAssigned())
                        return ReturnStringResponse(swaggerDesc);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception exc)
                {
                    // Unlike the data workers, this one reports exceptions with status 500, and
                    // the body holds only the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
                }
            }
            else
            {
                // Reached when isAssigned rejects the parameters from GetUnAuthTaskParam; no
                // lookup is attempted.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion
        
        
        /// <summary>
        /// Bakım Emrindeki Tüm Prosedürleri Ve Tüm Prosedürlerin İçindeki Elemanları Silmeyi Sağlar.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedure")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]
        
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedure(NetOpenX.Rest.Model.Custom.MaintenanceProcedureParam restParam)
        {
            try
            {
                var taskParams = GetTaskParam;
                 // The MaintenanceProcedureParam body goes under the same "dto" key that Post and
                 // Put use.
                 taskParams.Add("dto", restParam);
                // Unlike Post, Put and Delete, this route has no IsTransactionBegin branch, so the
                // delete is always queued and run at once.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternalProcedure), taskParams, taskParams.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }
        
        /// <summary>
        /// Worker for DeleteMaintenanceOrderProcedure. It has the same null-check and
        /// error-wrapping shape as the other workers, with a TResult&lt;string&gt; error result.
        /// </summary>
        private object DeleteInternalProcedure(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    // The parameters hold a "dto" and no "id", unlike the plain Delete route,
                    // which reaches this same DeleteInternal method.
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.DeleteInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Bakım Emrindeki Tüm Prosedürlerin İçerisinden Bir Prosedürü Ve Prosedürün İçindeki Elemanları Silmeyi Sağlar.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureItem")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]
        
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedureItem(NetOpenX.Rest.Model.Custom.MaintenanceProcedureItemParam restParam)
        {
            try
            {
                var taskParams = GetTaskParam;
                 // Same flow as DeleteMaintenanceOrderProcedure: a MaintenanceProcedureItemParam
                 // body under "dto", always queued, with no transaction branch.
                 taskParams.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternalProcedureItem), taskParams, taskParams.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }
        
        /// <summary>
        /// Worker for the procedure-item route. Its parameters carry the item body under "dto", and
        /// an exception comes back as a 200 TResult&lt;string&gt; with ErrorCode.UnknownError.
        /// </summary>
        private object DeleteInternalProcedureItem(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    // As in the other procedure workers, BakimEmriBll.DeleteInternal is called
                    // with parameters that hold a "dto" and no "id".
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.DeleteInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Bakım Emrindeki Tüm Prosedürlerin İçerisinden Seçilen Prosedürü Ve İçeriğindeki Seçilen Elamanı Silmeyi Sağlar.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/MaintenanceOrders/DeleteMaintenanceOrderProcedureEmployee")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Makine Bakım|Bakım Emirleri|Kayıt", "")]
        
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteMaintenanceOrderProcedureEmployee(NetOpenX.Rest.Model.Custom.MaintenanceProcedureEmployeeParam restParam)
        {
            try
            {
                var taskParams = GetTaskParam;
                 // Same flow as the other procedure routes, with a
                 // MaintenanceProcedureEmployeeParam body under "dto". It is always queued, since
                 // there is no transaction branch.
                 taskParams.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternalProcedureEmployee), taskParams, taskParams.Get("auth") as JLogin).GetResult();
            }
            catch (Exception e)
            {
                return ReturnInternalServerError(e);
            }
        }
        
        /// <summary>
        /// Worker for the procedure-employee route. It builds a fresh BakimEmriBll from the queued
        /// parameters and wraps any exception in a 200 TResult&lt;string&gt;.
        /// </summary>
        private object DeleteInternalProcedureEmployee(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;

            if (taskParams.isAssigned())
            {
                try
                {
                    BakimEmriBll restObj = new BakimEmriBll(taskParams);
                    // Same call as the other two procedure workers; only the type of the "dto"
                    // object in taskParams differs between these routes.
                    return Request.CreateResponse(HttpStatusCode.OK, restObj.DeleteInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorCode.UnknownError, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    }
}
