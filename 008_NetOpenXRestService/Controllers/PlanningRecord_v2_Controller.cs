/*
 * Serves planning records over HTTP under api/v2/PlanningRecord: listing, creating, updating,
 * fetching three kinds of record by id and deleting those three kinds. Each authorized action
 * takes a TaskParams from the controller, adds route or body values to it, and hands a private
 * worker to ThreadPoolManager.Self.QueueWorkItem along with the caller's JLogin read from the
 * "auth" entry. The worker builds a PlanlamaKayitlariBll over that same TaskParams and wraps its
 * result in a 200 response. Errors from the business layer come back as 200 with an error-code
 * envelope. Post and Put have a second path: while IsTransactionBegin is set, they record a
 * TransactionItem naming the business method by string and reply at once with
 * TransactionOnProgress. Two actions have no Authorize attribute and return descriptions of the
 * model and the service.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Net;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System.Web.Http.Description;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json.Linq;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Every action reaches the request context through members on this (GetTaskParam,
    /// GetUnAuthTaskParam, IsTransactionBegin, AddTransaction, ReturnError,
    /// ReturnInternalServerError), so a new action should follow the same pattern and not read the
    /// request directly.
    /// </summary>
    public class PlanningRecord_v2_Controller : BaseController
    { 
		#region GetPlanningRecord

		/// <summary>
		/// Takes no arguments, so the business layer's GetInternal sees only what GetTaskParam
		/// collected from the request.
		/// </summary>
		[HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TSelectData<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The TaskParams must carry an "auth" entry, which is read back on the next line.
                // If that entry is not a JLogin, the as-cast passes null to the queue.
                var taskParam = this.GetTaskParam;
				// The private GetInternal overload below is the worker. The value from GetResult
				// is cast to HttpResponseMessage, so every path in that worker has to produce one.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.GetInternal, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                // Only exceptions raised here reach this catch, for example while queuing or from
                // the cast. These become an internal server error. Failures inside the business
                // layer are caught by the worker and sent as 200.
                return this.ReturnInternalServerError(ex);
            }
        }

        #endregion 

        #region PostPlanningRecord

        /// <summary>
        /// The body binds to a PlanningRecord. No validation happens in this action; the record
        /// goes straight into TaskParams.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.PlanningRecord restRecord)
        {
            try
            {
                var taskParam = this.GetTaskParam;
				// The business object receives the whole TaskParams, so this "dto" entry is its
				// only way to get the posted record. It has to be added before the transaction
				// branch, because that branch stores the same TaskParams.
				taskParam.Add("dto", restRecord);
				// In transaction mode this request only queues the operation. Nothing is written
				// by the business layer during this call.
				if(this.IsTransactionBegin)
                {
					// ClassName is an assembly-qualified "type,assembly" string, and FunctionName
					// names the business class's PostInternal by text. Renaming or moving that
					// method would not be caught at compile time. Param is the live TaskParams,
					// including "dto".
					var transactionItem = new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParam, ReturnValue = "TResult<PlanningRecord>" };
                    this.AddTransaction( transactionItem );
                    // The client gets 200 with a TResult carrying TransactionOnProgress and a null
                    // exception. It must treat this as deferred, not as a saved record.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.TransactionOnProgress, (Exception)null));
                }
                else
                {
					// The non-transaction path runs the controller's PostInternal worker on the
					// pool and waits for its HttpResponseMessage, the same way as Get.
					var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.PostInternal, taskParam, taskParam.Get("auth") as JLogin, false);                
                	return (HttpResponseMessage)responseObject.GetResult();
				}
            }
            catch (Exception ex)
            {
                // Covers failures in TaskParams setup, AddTransaction or the cast. Business-layer
                // exceptions do not come here.
                return this.ReturnInternalServerError(ex);
            }
        }

        #endregion 

		#region PutPlanningRecord

        /// <summary>
        /// The id comes from the route as a string. The updated fields come from the body.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/PlanningRecord/{id}")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, NetOpenX.Rest.Model.NetOpenX.PlanningRecord restRecord)
        {
            try
            {
                var taskParam = this.GetTaskParam;
				// Both "id" and "dto" are stored. Nothing here checks that the route id agrees
				// with any key inside the body; that is left to PutInternal in the business layer.
				taskParam.Add("id", id);
				taskParam.Add("dto", restRecord);
				// Same deferral as Post, except the stored FunctionName is PutInternal, so a
				// deferred update later runs the business class's PutInternal over this same
				// TaskParams.
				if(this.IsTransactionBegin)
                {
					var transactionItem = new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.PlanlamaKayitlariBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = taskParam, ReturnValue = "TResult<PlanningRecord>" };
                    this.AddTransaction( transactionItem );
                    return this.Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.TransactionOnProgress, (Exception)null));
                }
                else
                {
					// Immediate path: the PutInternal worker builds the business object from
					// taskParam, which now holds both "id" and "dto".
					var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.PutInternal, taskParam, taskParam.Get("auth") as JLogin, false);                
                	return (HttpResponseMessage)responseObject.GetResult();
				}
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }

        #endregion       

        #region InternalMethods

        /// <summary>
        /// A worker run through the thread pool. The as-cast gives null for anything that is not a
        /// TaskParams. When isAssigned fails, the worker returns ReturnError with status 500 and
        /// does not touch the business layer.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {
                    // A new PlanlamaKayitlariBll is built for each call over this request's
                    // TaskParams, so no business-object state carries over between requests.
                    var result = new PlanlamaKayitlariBll(extraParams).GetInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                    // Any exception becomes a TSelectData envelope, the same type the Get action
                    // declares as its ResponseType, with UndefinedErrorType and the exception,
                    // still sent with status 200. Callers must check the envelope's error code,
                    // not the HTTP status.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            {
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }     
            
        }
        
        /// <summary>
        /// Worker for the immediate Post path. It reads the record through the "dto" entry that the
        /// action added.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {    
                    var result = new PlanlamaKayitlariBll(extraParams).PostInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                 	// Failure envelope is TResult<PlanningRecord>, matching Post's declared
                 	// ResponseType, and is sent with status 200.
                 	return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            { 
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }   
            
        }
        
        /// <summary>
        /// Worker for the immediate Put path. The business layer gets "id" and "dto" from
        /// extraParams.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {    
                    // Calls the business object's PutInternal, the same method a deferred Put
                    // names in its TransactionItem.
                    var result = new PlanlamaKayitlariBll(extraParams).PutInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                 	// Same 200-with-error-envelope convention as the other workers.
                 	return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            { 
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }   
                    
        }


        #endregion

		#region Describe Entity

        /// <summary>
        /// Has no Authorize attribute, so the model description can be fetched without logging in.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/PlanningRecord")]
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
				var taskParam = this.GetUnAuthTaskParam;
				// The description is produced from the PlanningRecord type alone. No request data
				// or stored records are involved.
				var responseObject = ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.PlanningRecord));
			    // The cast to object makes CreateResponse serialize whatever
			    // GetRestObjectDescription returned, without binding to a specific generic type.
			    return this.Request.CreateResponse(HttpStatusCode.OK, (object)responseObject);
			}
			catch(Exception ex) 
			{
				// Failures here use a TResult<string> envelope with status 200.
				return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
			}            
        }

        #endregion

		#region GetCustomServiceSwagger

        /// <summary>
        /// Also unauthenticated. Unlike the data actions, it calls its helper directly on the
        /// request thread instead of queuing it on ThreadPoolManager.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/PlanningRecord")]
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
                var taskParam = this.GetUnAuthTaskParam;
				// The helper always returns an HttpResponseMessage on each of its paths except
				// ReturnError, whose result is cast the same way as in the queued actions.
				var result = this.GetInternalSwagger(taskParam);                
                return (HttpResponseMessage)result;
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// The same isAssigned guard as the workers, applied to the unauthenticated TaskParams.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {
                    // The "PlanningRecord" and "v2" arguments must match this controller's route
                    // segments for the helper to find the service description.
                    var returnResult = SwaggerHelper.Self.GetServiceDescription("PlanningRecord", "v2", extraParams);
                    // An unassigned description (for example null) becomes 404. Otherwise the text
                    // is returned as a string response.
                    return returnResult.isAssigned() ? this.ReturnStringResponse(returnResult) : this.ReturnError(HttpStatusCode.NotFound);
                }
                catch(Exception ex) 
                {
                    // This is the one helper whose exceptions produce a real 500 status, with only
                    // the exception message as the body.
                    return this.Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }       
            else 
            {
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }     
            
        }

        #endregion

        #region GetCustomService
       

        /// <summary>
        /// Reads one item planning record by the route id. The Swagger group string matches the
        /// other stock actions.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetItemPlanningRecord/{id}")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetItemPlanningRecord(string id )
        {
            try
            {
                var taskParam = this.GetTaskParam;
				// The id is stored under "dto", not under "id" as Put does. The business layer's
				// ById methods therefore read the key from "dto".
				taskParam.Add("dto", id);
				// GetItemPlanningRecord here resolves to the private overload that takes object,
				// which fits the worker delegate. It does not call this string-taking action
				// recursively.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(GetItemPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        /// <summary>
        /// Worker for the item lookup. It has the same shape as the other workers but calls a
        /// different business method.
        /// </summary>
        private object GetItemPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {
                    // GetInternalItemPlanningRecordById works from the id placed under "dto" in
                    // the action above.
                    var result = new PlanlamaKayitlariBll(extraParams).GetInternalItemPlanningRecordById();
                    
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            {
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }     
            
        }

        /// <summary>
        /// Current-account variant of the lookup by id. Its Swagger group places it under finance,
        /// not stock.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetCurAccPlanningRecord/{id}")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetCurAccPlanningRecord(string id )
        {
            try
            {
                var taskParam = this.GetTaskParam;
				taskParam.Add("dto", id);
				// The method group again resolves to the private object-taking overload below.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(GetCurAccPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        /// <summary>
        /// Worker that passes the "dto" id to the current-account lookup in the business layer.
        /// </summary>
        private object GetCurAccPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {
                    // Any result, including an empty or not-found outcome from the business layer,
                    // is sent as 200. This worker adds no 404 of its own.
                    var result = new PlanlamaKayitlariBll(extraParams).GetInternalCurAccPlanningRecordById();
                    
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            {
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }     
            
        }

        /// <summary>
        /// Customer/supplier item variant of the lookup by id, with the same "dto" key convention.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/PlanningRecord/GetCustomerSupplierItemPlanningRecord/{id}")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetCustomerSupplierItemPlanningRecord(string id )
        {
            try
            {
                var taskParam = this.GetTaskParam;
				taskParam.Add("dto", id);
				// Resolves to the private worker overload below, as in the other lookups.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(GetCustomerSupplierItemPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        /// <summary>
        /// Worker for the customer/supplier item lookup.
        /// </summary>
        private object GetCustomerSupplierItemPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {
                    // The failure envelope in the catch below is TResult<PlanningRecord>, the same
                    // type as a successful lookup.
                    var result = new PlanlamaKayitlariBll(extraParams).GetInternalCustomerSupplierItemPlanningRecordById();
                    
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.PlanningRecord>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            {
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }     
            
        }
        
        
		/// <summary>
		/// Deletion uses POST with a parameter object in the body instead of the DELETE verb. It
		/// returns TResult&lt;string&gt; instead of a record.
		/// </summary>
		[HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteItemPlanningRecord")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteItemPlanningRecord(ItemPlanningRecordParam restParam)
        {
            try
            {
                var taskParam = this.GetTaskParam;
				// The body parameter goes under "dto", the only entry that tells the business
				// layer what to delete.
				taskParam.Add("dto", restParam);
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.DeleteItemPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        private object DeleteItemPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {    
                    // All three delete workers call the same DeleteInternal. The only difference
                    // they put into TaskParams is the type of the "dto" object, so any distinction
                    // between record kinds has to come from that object inside the business layer.
                    var result = new PlanlamaKayitlariBll(extraParams).DeleteInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                 	// Failures are wrapped in TResult<String>, matching the declared
                 	// TResult<string>, and sent as 200.
                 	return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            { 
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }   
            
        }

        /// <summary>
        /// Current-account delete. The CurAccPlanningRecordParam body is placed under "dto" like
        /// the other deletes.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteCurAccPlanningRecord")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<string>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteCurAccPlanningRecord(CurAccPlanningRecordParam restParam)
        {
            try
            {
                var taskParam = this.GetTaskParam;
				taskParam.Add("dto", restParam);
				// The method group resolves to the private worker overload, not to this action.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.DeleteCurAccPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        /// <summary>
        /// Worker for the current-account delete. Its body matches the item delete worker line for
        /// line.
        /// </summary>
        private object DeleteCurAccPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {    
                    // Same DeleteInternal call as the other deletes. Only the "dto" object's type
                    // differs.
                    var result = new PlanlamaKayitlariBll(extraParams).DeleteInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                 	return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            { 
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }   
            
        }

        /// <summary>
        /// Customer/supplier item delete, following the same POST-with-body pattern.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/PlanningRecord/DeleteCustomerSupplierItemPlanningRecord")]
        [ResponseType(typeof(NetOpenX.Rest.Core.Models.DTO.TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Stok|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteCustomerSupplierItemPlanningRecord(CustomerSupplierItemPlanningRecordParam restParam)
        {
            try
            {
                var taskParam = this.GetTaskParam;
				taskParam.Add("dto", restParam);
				// Queues the private overload below with the caller's JLogin.
				var responseObject = ThreadPoolManager.Self.QueueWorkItem(this.DeleteCustomerSupplierItemPlanningRecord, taskParam, taskParam.Get("auth") as JLogin, false);                
                return (HttpResponseMessage)responseObject.GetResult();
            }
            catch (Exception ex)
            {
                return this.ReturnInternalServerError(ex);
            }
        }
        
        /// <summary>
        /// Worker for the customer/supplier item delete.
        /// </summary>
        private object DeleteCustomerSupplierItemPlanningRecord(object taskParameters)
        {
            var extraParams = taskParameters as TaskParams;
            if (extraParams.isAssigned())
            {
                try
                {    
                    // Shares DeleteInternal with the other two delete workers. What gets removed
                    // depends on the CustomerSupplierItemPlanningRecordParam stored under "dto".
                    var result = new PlanlamaKayitlariBll(extraParams).DeleteInternal();
                    return this.Request.CreateResponse(HttpStatusCode.OK, result);
                }
                catch(Exception ex) 
                {
                 	// Uses the same 200-status TResult<String> error envelope as the other
                 	// deletes.
                 	return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<String>(ErrorHelper.ErrorCode.UndefinedErrorType, ex));
                }
            }       
            else 
            { 
                return this.ReturnError(HttpStatusCode.InternalServerError); 
            }   
            
        }
        #endregion        
    }
}
