/*
 * Exposes api/v2 HTTP endpoints for BOM records: list, fetch by id, create, update, delete, remove
 * a BOM item, and two endpoints without the Authorize attribute that describe the model and the
 * service. Authorized actions take a TaskParams bag from the base controller and add the route id
 * under "id" and the body under "dto". The write actions check IsTransactionBegin first: when it
 * is set they record a TransactionItem naming a ReceteBll method and return at once. Otherwise,
 * and always for the two reads, the action queues a private worker on ThreadPoolManager.Self with
 * the "auth" JLogin and blocks on its result. Each worker builds a ReceteBll from the bag and
 * calls its same-named method.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Thin HTTP layer over ReceteBll; it only packs request data into TaskParams and shapes the
    /// response, so it holds no state between requests beyond what the base controller supplies.
    /// </summary>
    public class BOM_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {
		
        /// <summary>
        /// Lists BOM records; there is no transaction check here, so reads always run immediately
        /// even inside an open transaction.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/BOM")]
        [ResponseType(typeof(Core.Models.DTO.TSelectData<NetOpenX.Rest.Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The "as JLogin" cast yields null rather than throwing if the "auth" entry is
                // missing or of another type; the JLogin goes to QueueWorkItem alongside the
                // worker and its bag.
                var workItem = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                // Waits for the worker's return value; the cast assumes the worker returned an
                // HttpResponseMessage.
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the worker (building the bag, queueing, the
                // cast), because the worker catches its own exceptions and turns them into a 200
                // envelope.
                return ReturnInternalServerError(ex);
            }
        }




	
        [HttpGet]
        [Authorize]
        [Route("api/v2/BOM/{id}")]
        [ResponseType(typeof(Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The id from the route is stored in the bag so the ReceteBll built by the worker
                // receives it with the other request data.
                taskParameters.Add("id", id);
                var workItem = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }




	
        [HttpPost]
        [Authorize]
        [Route("api/v2/BOM")]
        [ResponseType(typeof(Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.BOM restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restRecord);

                // While a transaction is open the write is recorded for later instead of run, so
                // the client gets no record back at this point.
                if (IsTransactionBegin)
                {
                    // The TransactionItem names ReceteBll by its normalized full name and the
                    // string "PostInternal", the same name as the ReceteBll method the worker
                    // calls; keep the string in step with that method.
                    AddTransaction(new TransactionItem { ClassName = typeof(ReceteBll).GetNormalizedFullName(), FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<BOM>" });
                    // ErrorCode.Added with null data tells the caller the operation was added to
                    // the transaction, not that a record was saved.
                    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(Core.Helper.ErrorHelper.ErrorCode.Added, null));
                }

                var workItem = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }




	
        [HttpPut]
        [Authorize]
        [Route("api/v2/BOM/{id}")]
        [ResponseType(typeof(Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.BOM>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, NetOpenX.Rest.Model.NetOpenX.BOM restRecord)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("id", id);
                // Both the route id and the body go into the bag, so the id is available
                // separately from whatever the body carries.
                taskParameters.Add("dto", restRecord);

                if (IsTransactionBegin)
                {
                    // Recorded under "PutInternal", matching the ReceteBll method the worker calls
                    // when no transaction is open.
                    AddTransaction(new TransactionItem { ClassName = typeof(ReceteBll).GetNormalizedFullName(), FunctionName = "PutInternal", Param = taskParameters, ReturnValue = "TResult<BOM>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(Core.Helper.ErrorHelper.ErrorCode.Added, null));
                }

                var workItem = ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }




	
        [HttpDelete]
        [Authorize]
        [Route("api/v2/BOM/{id}")]
        [ResponseType(typeof(Core.Models.DTO.TResult<String>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("id", id);

                if (IsTransactionBegin)
                {
                    // Recorded under "DeleteInternal", matching the ReceteBll method called by the
                    // worker.
                    AddTransaction(new TransactionItem { ClassName = typeof(ReceteBll).GetNormalizedFullName(), FunctionName = "DeleteInternal", Param = taskParameters, ReturnValue = "TResult<BOM>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(Core.Helper.ErrorHelper.ErrorCode.Added, null));
                }

                var workItem = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

		 
        /// <summary>
        /// Worker for the list route; runs on the pool thread and returns the response object that
        /// Get() casts back.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            // isAssigned guards against a null bag, which is what the "as TaskParams" cast gives
            // for any other state type.
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // A fresh ReceteBll is built per call from the bag, so no business-layer state
                    // survives between requests.
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.GetInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    // Failures are reported with HTTP 200 and an UnHandledError code in a
				    // TSelectData envelope, so clients must inspect the envelope rather than the
				    // status code.
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TSelectData<Rest.Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                // A missing bag is the only path in this worker that yields a non-200 status.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

	    
        /// <summary>
        /// Worker for the by-id route; same guard and error shape as GetInternal, but wraps
        /// failures in TResult instead of TSelectData.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.GetInternalById();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

	    
        /// <summary>
        /// Worker for create; runs only when no transaction is open, otherwise the call is recorded
        /// by Post instead.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.PostInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

	    
        /// <summary>
        /// Worker for update; ReceteBll reads both "id" and "dto" from the bag it is given.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.PutInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<Rest.Model.NetOpenX.BOM>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

	    
        /// <summary>
        /// Worker for delete; its failure envelope is TResult&lt;string&gt; because no BOM is
        /// returned on deletion.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.DeleteInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<string>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
		
		
        /// <summary>
        /// Has no Authorize attribute, so model metadata is served to anonymous callers.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/BOM")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                // The description is built from the BOM model type itself rather than from stored
                // data, so no business layer or thread pool is involved.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.BOM)));
            }
            catch (Exception ex)
            {
                // Like the workers, errors here come back as 200 with UnHandledError rather than a
                // 500.
                return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<string>(ErrorHelper.ErrorCode.UnHandledError, ex));
            }
        }

        
        /// <summary>
        /// Serves the service description without the Authorize attribute; unlike the data routes
        /// it runs on the request thread and calls the worker method directly.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/BOM")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Looks up the description for resource "BOM", version "v2" through the shared
        /// SwaggerHelper singleton.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
				    var result = SwaggerHelper.Self.GetServiceDescription("BOM","v2",taskParam);
				    // A null description becomes 404; a non-null one is returned through
				    // ReturnStringResponse.
				    if (UtiliyExtentions.isAssigned(result))
					    return ReturnStringResponse(result);
				    else
					    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Unlike the data workers, failures here return a real 500 carrying only the
                    // exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
	
	     /// <summary>
	     /// Removes a single item from a BOM; the target is described entirely by the posted
	     /// BOMItemDeleteParam, with no route id.
	     /// </summary>
	     [HttpPost]
        [Authorize]
        [Route("api/v2/BOM/DeleteBOMItem")]
        [ResponseType(typeof(Core.Models.DTO.TResult<String>))]
        [ActionSwaggerDescription("Üretim|Reçete Kaydı|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteBOMItem(Rest.Model.Custom.BOMItemDeleteParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);

                if (IsTransactionBegin)
                {
                    // Recorded under "DeleteBOMItemInternal"; the immediate reply uses
                    // TResult<String>, matching this route's declared response type.
                    AddTransaction(new TransactionItem { ClassName = typeof(ReceteBll).GetNormalizedFullName(), FunctionName = "DeleteBOMItemInternal", Param = taskParameters, ReturnValue = "TResult<BOM>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<String>(Core.Helper.ErrorHelper.ErrorCode.Added, null));
                }

                // Same blocking pattern as the other writes: queue the worker with the caller's
                // JLogin and wait for its response.
                var workItem = ThreadPoolManager.Self.QueueWorkItem(DeleteBOMItemInternal, taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)workItem.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
		
        /// <summary>
        /// Worker for item deletion; builds a ReceteBll and returns its DeleteBOMItemInternal
        /// result, mapping exceptions to a 200 TResult&lt;string&gt; with UnHandledError.
        /// </summary>
        private object DeleteBOMItemInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    var restBLL = new ReceteBll(taskParam);
                    var returnValue = restBLL.DeleteBOMItemInternal();
                    return Request.CreateResponse(HttpStatusCode.OK, returnValue);
                }
                catch (Exception ex)
                {
				    return Request.CreateResponse(HttpStatusCode.OK, new Core.Models.DTO.TResult<string>(ErrorHelper.ErrorCode.UnHandledError, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
   }
}
