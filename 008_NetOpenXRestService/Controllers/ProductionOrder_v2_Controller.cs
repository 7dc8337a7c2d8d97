/*
 * Serves production-order (JIsEmri) records over HTTP under api/v2/ProductionOrder, with list,
 * get-by-id, create, update and delete routes that carry the Authorize attribute. Each of these
 * routes fills a TaskParams from the base controller with the route id and/or request body. It
 * then either queues a private worker on ThreadPoolManager and blocks until that worker finishes,
 * or, for POST, PUT and DELETE while IsTransactionBegin is true, records a TransactionItem and
 * returns at once. The workers build an IsEmriBll from the same TaskParams and wrap its result in
 * a 200 response. Two further routes, built from GetUnAuthTaskParam, return the JIsEmri model
 * description and the service's Swagger text.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

using NetOpenX.Rest.Core.BLL;
using System.Web.Http.Description;

using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Service.Helper.Extensions;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    ///   ProductionOrder API Controller.
    /// </summary>
    public class ProductionOrder_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {
        /// <summary>
        ///  Üretim modülü, iş emirlerini listeleme.
        /// </summary>
        /// <return>List&lt;JIsEmri&gt;</return>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionOrder")]
        [ResponseType(typeof(TSelectData<JIsEmri>))]        
        [ActionSwaggerDescription("Üretim|İş Emri|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            // Exceptions raised while building the task parameters or waiting on the queued work
            // item end here as ReturnInternalServerError; exceptions from the IsEmriBll call are
            // caught inside GetInternal and never reach this catch.
            try
            {
                // The same TaskParams instance is later handed to the worker, so its "auth" entry
                // must hold a JLogin; otherwise the as-cast on the next line passes null to
                // QueueWorkItem.
                TaskParams taskParam = GetTaskParam;
                // GetResult blocks the request thread until GetInternal has run, and the cast
                // assumes the worker returned an HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternal), taskParam, (taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin), false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        ///  Üretim modülü, iş emrini guid id ile getirir.
        /// </summary>
        /// <return>JIsEmri</return>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionOrder/{id}")]
        [ResponseType(typeof(TResult<JIsEmri>))]        
        [ActionSwaggerDescription("Üretim|İş Emri|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                // The route id is stored under the key "id" in the TaskParams that the worker
                // passes to the IsEmriBll constructor.
                taskParam.Add("id", id);
                // Same queue-and-wait pattern as the list route, with GetInternalById as the work
                // item.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternalById), taskParam, (taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin), false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        ///  Üretim modülü, iş emri ekleme.
        /// </summary>
        /// <param name="restRecord">JIsEmri</param>
        /// <return>JIsEmri</return>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionOrder")]
        [ResponseType(typeof(TResult<JIsEmri>))]        
        [ActionSwaggerDescription("Üretim|İş Emri|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(JIsEmri restRecord)
        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                // The bound body is stored under "dto"; Web API binds an empty body as null, and
                // nothing in this method checks for that.
                taskParam.Add("dto", restRecord);
                // With a transaction open, the insert is not run now but recorded for later
                // execution; the branch returns before anything is queued.
                if (IsTransactionBegin)
                {
                    // The target is named only by the assembly-qualified type string and the
                    // method name, so renaming IsEmriBll, its assembly or its PostInternal breaks
                    // this entry without a compile error; Param keeps the TaskParams, including
                    // its "dto".
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.IsEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParam,
                        ReturnValue = "TResult<JIsEmri>"
                    });
                    // The client gets 200 with a TResult<JIsEmri> carrying TransactionAdded and no
                    // record; the real outcome is known only when the recorded transaction runs.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.TransactionAdded));
                }
                // Outside a transaction the insert runs through PostInternal on the thread pool,
                // and the request waits for its response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PostInternal), taskParam, (taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin), false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        ///  Üretim modülü, iş emri güncelleme.
        /// </summary>
        /// <param name="id">string</param>
        /// <param name="restRecord">JIsEmri</param>
        /// <return>JIsEmri</return>
        [HttpPut]
        [Authorize]
        [Route("api/v2/ProductionOrder/{id}")]
        [ResponseType(typeof(TResult<JIsEmri>))]        
        [ActionSwaggerDescription("Üretim|İş Emri|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, JIsEmri restRecord)
        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                // PUT needs both entries: "id" for the record to change and "dto" for the new
                // content.
                taskParam.Add("id", id);
                taskParam.Add("dto", restRecord);
                if (IsTransactionBegin)
                {
                    // Same recorded-call scheme as POST, pointing at PutInternal with the id and
                    // dto in Param.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.IsEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = taskParam,
                        ReturnValue = "TResult<JIsEmri>"
                    });
                    // As with POST, only the TransactionAdded placeholder is returned while a
                    // transaction is open.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.TransactionAdded));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PutInternal), taskParam, (taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin), false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        ///  Üretim modülü, iş emri silme.
        /// </summary>
        /// <param name="id">string</param>
        /// <return>TResult&lt;string&gt;</return>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProductionOrder/{id}")]
        [ResponseType(typeof(TResult<string>))]        
        [ActionSwaggerDescription("Üretim|İş Emri|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                taskParam.Add("id", id);
                // DELETE carries only "id"; there is no body.
                if (IsTransactionBegin)
                {
                    // The recorded entry names DeleteInternal and declares ReturnValue
                    // "TResult<JIsEmri>", the same string as POST and PUT.
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.IsEmriBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = taskParam,
                        ReturnValue = "TResult<JIsEmri>"
                    });
                    // Like POST and PUT, the placeholder returned here is a TResult<JIsEmri>
                    // carrying TransactionAdded.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.TransactionAdded));
                }
                // Direct deletion runs DeleteInternal on the thread pool and waits for it.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(DeleteInternal), taskParam, (taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin), false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        #region Internal Functions 

        /// <summary>
        /// Task : Üretim modülü, iş emrini listeleme.
        /// </summary>
        /// <param name="taskParam">TaskParams</param>
        /// <return>TSelectData&lt;JIsEmri&gt;</return>
        private object GetInternal(object taskParameters)
        {        
            // The queue hands parameters over as object; when isAssigned rejects the cast result,
            // the method skips the BLL call and returns ReturnError with InternalServerError.
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // A new IsEmriBll is built for every call from the task parameters, and its
                    // GetInternal result is sent as the 200 body.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new IsEmriBll(taskParam).GetInternal());
                }
                catch (Exception ex)
                {
                    // A BLL failure still yields HTTP 200; the TSelectData body carries
                    // ErrorCode.Exception and the exception, so clients must read the error code
                    // rather than the status.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<JIsEmri>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Task : Üretim modülü, iş emrini guid id ile getirir.
        /// </summary>
        /// <param name="taskParam">TaskParams</param>
        /// <return>JIsEmri</return>
        private object GetInternalById(object taskParameters)
        {        
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // Same pattern as the list worker, but the single-record result comes from
                    // IsEmriBll.GetInternalById.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new IsEmriBll(taskParam).GetInternalById());
                }
                catch (Exception ex)
                {
                    // Errors for a single record use the TResult<JIsEmri> envelope, again with
                    // status 200.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Task : Üretim modülü, iş emri ekleme.
        /// </summary>
        /// <param name="taskParam">TaskParams</param>
        /// <return>JIsEmri</return>
        private object PostInternal(object taskParameters)
        {        
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // The BLL insert result goes out as 200.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new IsEmriBll(taskParam).PostInternal());
                }
                catch (Exception ex)
                {
                    // Insert failures become 200 with TResult<JIsEmri> and ErrorCode.Exception.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Task : Üretim modülü, iş emri güncelleme.
        /// </summary>
        /// <param name="taskParam">TaskParams</param>
        /// <return>JIsEmri</return>
        private object PutInternal(object taskParameters)
        {        
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // The BLL update result goes out as 200.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new IsEmriBll(taskParam).PutInternal());
                }
                catch (Exception ex)
                {
                    // Update failures are reported in the body with status 200, as for insert.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<JIsEmri>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        /// <summary>
        /// Task : Üretim modülü, iş emri silme.
        /// </summary>
        /// <param name="taskParam">TaskParams</param>
        /// <return>TResult&lt;string&gt;</return>
        private object DeleteInternal(object taskParameters)
        {        
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // The BLL delete result goes out as 200.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new IsEmriBll(taskParam).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Delete failures use a TResult<string> envelope, matching the route's
                    // declared ResponseType.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion Internal Functions
        /// <summary>
        /// Service : JSON Servis Tanımlarını Döndürür.
        /// </summary>
        /// <return>JSON Definitions</return>
        [ResponseType(typeof(JObject))]
        [HttpGet]
        [Route("api/v2/definitions/ProductionOrder")]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {            
            try
            {
                TaskParams taskParam = GetUnAuthTaskParam;
                // Not queued: ModelCommon.GetRestObjectDescription builds the description of
                // JIsEmri directly on the request thread and it is serialized as a plain object.
                return this.Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(JIsEmri)));
            }
            catch (Exception ex)
            {
                // A failure here also answers 200, with a TResult<string> carrying
                // ErrorCode.Exception.
                return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, ex));
            }
        }
        /// <summary>
        /// Service : Swagger tanımını döndürür.
        /// </summary>
        /// <return>object</return>
        [ResponseType(typeof(JObject))]
        [HttpGet]
        [Route("api/v2/services/ProductionOrder")]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParam = GetUnAuthTaskParam;
                // The Swagger worker is called directly on the request thread rather than through
                // ThreadPoolManager, and its object result is cast back to HttpResponseMessage.
                return (HttpResponseMessage)GetInternalSwagger(taskParam);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Serive Task : NetOpenX.Rest Üzerinden Swagger servis tanımına ulaşır.
        /// </summary>
        /// <returns>Json</returns>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParam = (taskParameters as TaskParams);
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // The name "ProductionOrder" and version "v2" given to the SwaggerHelper
                    // singleton must match this controller's route segment and version for the
                    // right description to be found.
                    string swagger = Helper.SwaggerHelper.Self.GetServiceDescription("ProductionOrder", "v2", taskParam);
                    if (UtiliyExtentions.isAssigned(swagger))
                    {
                        // The text is sent through ReturnStringResponse so it goes out as the
                        // stored string instead of being serialized again by CreateResponse.
                        return this.ReturnStringResponse(swagger);
                    }
                    // When isAssigned rejects the returned description, the route answers 404.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Unlike the CRUD workers, an exception here yields a real 500 whose body is
                    // only the exception message.
                    return this.Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            // Reached only when isAssigned rejects the task parameters.
            return ReturnError(HttpStatusCode.InternalServerError);
        }
    }
}
