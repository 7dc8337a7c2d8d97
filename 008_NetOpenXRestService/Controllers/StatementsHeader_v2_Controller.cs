/*
 * Exposes statement-header records over HTTP under api/v2/StatementsHeader and hands record reads
 * and writes to DekomasBll. Each data action collects the request into a TaskParams bag: "id",
 * "dto" and the caller's JLogin under "auth". It then queues a private worker on
 * ThreadPoolManager.Self and blocks on GetResult. For writes while IsTransactionBegin is set, it
 * stores a TransactionItem instead of running. Workers build a fresh DekomasBll from that same
 * bag, and BLL failures come back as 200 OK with an error-coded body rather than an error status.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;
using System.Net;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Dorlevel;
using System.Web.Http.Results;
using Amib.Threading;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Models.OAuth;

namespace  NetOpenX.Rest.Service.Controllers
{ 

    public partial class StatementsHeader_v2_Controller : BaseController
    {
        #region get & get by id
        /// <summary>
        /// Takes no route arguments, so DekomasBll.GetInternal sees only what GetTaskParam
        /// supplies; the body is a TSelectData rather than the single-record TResult of the other
        /// routes.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/StatementsHeader")]
        [ResponseType(typeof(TSelectData<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
       
            try {

                // The same TaskParams instance is handed to the worker, so anything added to it in
                // the action is what DekomasBll is constructed with.
                TaskParams taskParams = this.GetTaskParam;
                // The as cast yields null rather than throwing when the "auth" entry is not a
                // JLogin.
                JLogin login = taskParams.Get("auth") as JLogin;
                // QueueWorkItem runs GetInternal on the pool with taskParams as its argument, and
                // GetResult blocks this request thread until the worker finishes, so the call is
                // synchronous for the client; an exception raised while queuing or waiting falls
                // to the catch below.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/StatementsHeader/{id}")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
       
            try {

                TaskParams taskParams = this.GetTaskParam;
                // The route segment is stored under "id" in the bag before queuing; otherwise the
                // flow matches Get().
                taskParams.Add("id", id);

                JLogin login = taskParams.Get("auth") as JLogin;
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Pool-side worker for Get(). Its argument arrives as object, so the worker recasts it,
        /// runs the BLL and wraps the result in 200 OK.
        /// </summary>
        private object GetInternal(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            // If the as cast fails, taskParams is null. That case, and any other that isAssigned
            // rejects, skips the BLL and returns a 500 error.
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     var res = bll.GetInternal();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    // BLL exceptions are not rethrown: UnknownError and the exception go into the
                    // body with status 200, so clients must check the body, not the HTTP status,
                    // to detect failure.
                    TSelectData<StatementsHeader> dummy = new TSelectData<StatementsHeader>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }

        /// <summary>
        /// Worker for Get(id). It matches GetInternal except that it calls GetInternalById and
        /// reports errors in a TResult rather than a TSelectData.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     var res = bll.GetInternalById();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    TResult<StatementsHeader> dummy = new TResult<StatementsHeader>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion

        #region post & put
        /// <summary>
        /// Creates a record from the request body, which is stored under "dto"; when a transaction
        /// is open the insert is deferred instead of run.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/StatementsHeader")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(StatementsHeader restRecord)
        {
            try  {

                TaskParams taskParams = this.GetTaskParam;
                taskParams.Add("dto", restRecord);
          
                // In transaction mode nothing is written now. A TransactionItem records the BLL
                // type, the method name and this request's TaskParams, and the client only gets a
                // TrasactionItemAdded acknowledgement.
                if (IsTransactionBegin) {
                    TransactionItem item = new TransactionItem();
                    // The type (assembly-qualified) and method are plain strings, so renaming
                    // DekomasBll, its assembly or PostInternal is not caught by the compiler and
                    // leaves these strings out of step.
                    item.ClassName= "NetOpenX.Rest.Dorlevel.DekomasBll,NetOpenX.Rest.Dorlevel";
                    item.FunctionName= "PostInternal";
                    item.Param = taskParams;
                    item.ReturnValue= "TResult<StatementsHeader>";
                    this.AddTransaction(item);
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<StatementsHeader>(ErrorHelper.ErrorCode.TrasactionItemAdded));       
                }
                 
                JLogin login = taskParams.Get("auth") as JLogin;
                // Outside a transaction the insert runs at once, through the same queue-and-wait
                // path as the reads.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Updates the record named in the route with the body; both "id" and "dto" are added
        /// before the transaction check, so a deferred item carries both.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/StatementsHeader/{id}")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, StatementsHeader restRecord)
        {
            try {

                TaskParams taskParams = this.GetTaskParam;
                taskParams.Add("id", id);
                taskParams.Add("dto", restRecord);
          
                if (IsTransactionBegin) {
                    TransactionItem item = new TransactionItem();
                    item.ClassName= "NetOpenX.Rest.Dorlevel.DekomasBll,NetOpenX.Rest.Dorlevel";
                    item.FunctionName= "PutInternal";
                    item.Param = taskParams;
                    item.ReturnValue= "TResult<StatementsHeader>";
                    this.AddTransaction(item);
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<StatementsHeader>(ErrorHelper.ErrorCode.TrasactionItemAdded));       
                }
                 
                JLogin login = taskParams.Get("auth") as JLogin;
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Insert worker: calls DekomasBll.PostInternal with the bag holding "dto" and returns its
        /// result as 200 OK.
        /// </summary>
        private object PostInternal(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     var res = bll.PostInternal();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    // As with reads, a failed insert still answers 200, carrying UnknownError and
                    // the exception in a TResult<StatementsHeader>.
                    TResult<StatementsHeader> dummy = new TResult<StatementsHeader>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }

        /// <summary>
        /// Update worker, shaped like PostInternal but calling DekomasBll.PutInternal with the bag
        /// that holds both "id" and "dto".
        /// </summary>
        private object PutInternal(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     var res = bll.PutInternal();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    TResult<StatementsHeader> dummy = new TResult<StatementsHeader>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion

        #region delete

        /// <summary>
        /// Removes the record named in the route. Only "id" is added to the bag, and the declared
        /// success body is TResult&lt;string&gt; rather than a record.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/StatementsHeader/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id) 
        {
            try {

                TaskParams taskParams = this.GetTaskParam;
                taskParams.Add("id", id);
          
                // Deferred in the same way as Post and Put, recording DeleteInternal as the method
                // to run.
                if (IsTransactionBegin) {
                    TransactionItem item = new TransactionItem();
                    item.ClassName= "NetOpenX.Rest.Dorlevel.DekomasBll,NetOpenX.Rest.Dorlevel";
                    item.FunctionName= "DeleteInternal";
                    item.Param = taskParams;
                    item.ReturnValue= "TResult<StatementsHeader>";
                    this.AddTransaction(item);
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<StatementsHeader>(ErrorHelper.ErrorCode.TrasactionItemAdded));       
                }
                 
                JLogin login = taskParams.Get("auth") as JLogin;
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        /// <summary>
        /// Delete worker; its error body is TResult&lt;string&gt;, matching the action's declared
        /// response type.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     var res = bll.DeleteInternal();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    TResult<string> dummy = new TResult<string>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion

        #region describe and swagger
        /// <summary>
        /// Returns a description of the StatementsHeader model. It carries no [Authorize]
        /// attribute, unlike the data routes, and runs inline on the request thread instead of
        /// through the pool.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/StatementsHeader")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {

            try {

                var taskParams = this.GetUnAuthTaskParam;
                // The description is produced from typeof(StatementsHeader), not from any stored
                // record.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(StatementsHeader)));
                
            } catch(Exception e) {
                // Errors here also answer 200, with UnknownError in a TResult<string>.
                TResult<string> dummy = new TResult<string>(ErrorHelper.ErrorCode.UnknownError, e);
                return Request.CreateResponse(HttpStatusCode.OK, dummy);
            }
        }

        /// <summary>
        /// Serves the Swagger text for this service. It has no [Authorize], and GetInternalSwagger
        /// is called directly rather than queued, so it runs on the request thread.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/StatementsHeader")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            
            try {

                var taskParams = this.GetUnAuthTaskParam;
                return (HttpResponseMessage)this.GetInternalSwagger(taskParams);
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }
        }


        /// <summary>
        /// Has the same object-in, object-out shape as the pool workers. It looks up the service
        /// description by name and version and maps a missing one to 404.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     // The "StatementsHeader" and "v2" literals identify this service to
                     // SwaggerHelper and are separate from the Route attributes.
                     string swagger = SwaggerHelper.Self.GetServiceDescription("StatementsHeader", "v2", taskParams);
                     
                     // An unassigned result is reported as 404 rather than as an empty document.
                     if(swagger.isAssigned()) {
                         return this.ReturnStringResponse(swagger);
                     } else {
                         return this.ReturnError(HttpStatusCode.NotFound);
                     }

                } catch(Exception ex) {                 
                   // Unlike the data workers, a failure here returns status 500 with only the
                   // exception message as the body.
                   return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion  
    }
}
