/*
 * Serves REST endpoints under api/v2 for FinishedGoodsReceiptWChanges records. Each public action
 * takes a TaskParams from the base controller and adds the request's id or body. Most actions then
 * queue a private worker on ThreadPoolManager.Self and cast the worker's result to
 * HttpResponseMessage. Each worker builds a SerbestUSKBll from those same params, calls the
 * matching BLL method, and wraps its result in a 200 response. Delete, ReceiptProduce and Save
 * first check IsTransactionBegin; inside a transaction they record a TransactionItem instead of
 * running. Describe and GetServiceSwagger use unauthenticated params and run on the calling
 * thread.
 */
using Amib.Threading;

using Newtonsoft.Json.Linq;

using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Controllers;
using NetOpenX.Rest.Service.Helper;

using NetOpenX.Rest.Service.Helper.Extensions;
using Swashbuckle.Swagger.Annotations;

using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;




namespace NetOpenX.Rest.Service.Controllers {
    /// <summary>
    /// Authentication params, transaction state (IsTransactionBegin, AddTransaction) and the Return
    /// helpers all come from BaseController, so each action depends on that base for its request
    /// context.
    /// </summary>
    public class FinishedGoodsReceiptWChanges_v2_Controller : NetOpenX.Rest.Core.Base.BaseController {

        #region Interface Functions
		#region 1- Temel Servisler - CRUD
        /// <summary>
        /// Lists records. The BLL gets no filter from this action: the params carry only what
        /// GetTaskParam already holds.
        /// </summary>
        [HttpGet]
		        [Authorize]
		[Route("api/v2/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(TSelectData<FinishedGoodsReceiptWChanges>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|Kayıt", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get() {
			try {
				// GetTaskParam supplies the params object, including the "auth" entry read below;
				// the same object travels into the worker and on to the BLL.
				TaskParams param = GetTaskParam;

                // The "auth" entry is cast with as, so a missing entry or one of another type is
                // passed as null rather than throwing here.
                var tResult = ThreadPoolManager.Self.QueueWorkItem(GetInternal, param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Fetches one record; the route's id goes into the params under "id", which is the only
        /// way it reaches the BLL.
        /// </summary>
        [HttpGet]
		        [Authorize]
		[Route("api/v2/FinishedGoodsReceiptWChanges/{id}")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|Kayıt", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(String id) {
			try {
				TaskParams param = GetTaskParam;

    			// SerbestUSKBll is built from the params alone, so this key is how GetInternalById
    			// and DeleteInternal receive the id.
    			param.Add("id", id);
                var tResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
				return ReturnInternalServerError(ex);
			}
        }
        /// <summary>
        /// Deletes by id, either at once on the pool or deferred into an open transaction.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/{id}")]
        [ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|Kayıt", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(String id) {
			try {
				TaskParams param = GetTaskParam;

    			param.Add("id", id);
			    // When a transaction is open, nothing is deleted now; the call is stored so it can
			    // be replayed later by class and method name.
			    if (IsTransactionBegin) {
					// ClassName is an assembly-qualified type string and FunctionName a method
					// name, so renaming SerbestUSKBll, its assembly or its DeleteInternal method
					// would break the replay without a compile error.
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = param, ReturnValue = "TResult<FinishedGoodsReceiptWChanges>" });
				    // The caller gets 200 with error code 50 and no exception, in place of the
				    // delete result.
				    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)50, (Exception)null));
			    }
                // Reached only outside a transaction; the same params, now holding "id", go to
                // DeleteInternal.
                var tResult = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal,param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
				return ReturnInternalServerError(ex);
			}
        }
		#endregion



		
        /// <summary>
        /// Worker for the list action. It takes object because it is queued as a work item, and
        /// casts back to TaskParams.
        /// </summary>
        private object GetInternal(object taskParameters) {
            var param = taskParameters as TaskParams;
            // If the cast yields nothing usable, the worker returns an InternalServerError
            // response and never builds the BLL.
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.GetInternal());
                } catch (Exception ex) {
                    // A BLL failure still returns HTTP 200; the error travels inside the body as
                    // code 102 together with the exception, in the TSelectData shape the list
                    // action declares.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        /// <summary>
        /// Worker for the by-id read; same pattern as GetInternal but returns a single TResult.
        /// </summary>
        private object GetInternalById(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.GetInternalById());
                } catch (Exception ex) {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        /// <summary>
        /// Worker for immediate deletes. It is never reached inside a transaction, because Delete
        /// returns before queueing.
        /// </summary>
        private object DeleteInternal(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.DeleteInternal());
                } catch (Exception ex) {
                    // The error body is TResult<string>, matching the ResponseType that Delete
                    // declares.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        #region 2- Dokumantasyon API
        /// <summary> 
        /// Bu method, <see cref="FinishedGoodsReceiptWChanges"/> ile ifade edilen sınıfın içerdiği özelliklerin (property) tiplerini ve açıklamalarını döndürür.
        /// </summary>
        /// <example> 
        /// <code>
        /// Object sonuc = api/v2/definitions/FinishedGoodsReceiptWChanges
        /// </code>
        /// </example>
		[HttpGet]
		[Route("api/v2/definitions/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(JObject))]
		[ActionSwaggerDescription(ActionGroup = @"Swagger Dokümantasyon", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe() {
            // Needs no authorization attribute and does not touch the thread pool. It answers with
            // the property description of FinishedGoodsReceiptWChanges.
            try {
                TaskParams param = GetUnAuthTaskParam;
                // The param fetched above is not passed on; the description is derived from the
                // type alone.
                return Request.CreateResponse(HttpStatusCode.OK, (object)ModelCommon.GetRestObjectDescription(typeof(FinishedGoodsReceiptWChanges)));
            } catch (Exception ex) {
                // As in the workers, a failure is reported as 200 with code 102 rather than as an
                // HTTP error.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>((ErrorHelper.ErrorCode)102, ex));
            }
        }

        /// <summary> 
        /// Bu method, servisin Swagger formatındaki açıklamasını döndürür.
        /// </summary>
        /// <example> 
        /// <code>
        /// Object sonuc = api/v2/services/FinishedGoodsReceiptWChanges
        /// </code>
        /// </example>
		[HttpGet]
		[Route("api/v2/services/FinishedGoodsReceiptWChanges")]
        [ResponseType(typeof(JObject))]
		[ActionSwaggerDescription(ActionGroup = @"Swagger Dokümantasyon", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger() {
            try {
                TaskParams param = GetUnAuthTaskParam;
                // Called directly rather than queued, so it runs on the request thread.
                return GetInternalSwagger(param) as HttpResponseMessage;
            } catch (Exception ex) {
                return ReturnInternalServerError(ex);
            }
        }

		
        /// <summary>
        /// Builds the Swagger description of this service from SwaggerHelper, keyed by the service
        /// name and the "v2" version.
        /// </summary>
        private object GetInternalSwagger(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
                    // These two strings select the description; they must stay in line with the
                    // route prefix api/v2/FinishedGoodsReceiptWChanges for the lookup to match.
                    var bll = SwaggerHelper.Self.GetServiceDescription("FinishedGoodsReceiptWChanges", "v2", param);
                    // When no description comes back, the caller gets NotFound instead of an empty
                    // body.
                    if (bll.isAssigned())
                        return ReturnStringResponse(bll);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                } catch (Exception ex) {
                    // Unlike the BLL workers, a failure here returns a real 500 carrying only the
                    // exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        #endregion



		#region 7- Ozel Servisler
        /// <summary>
        /// Posts a FinishedGoodsReceiptWChanges body for ReceiptProduce, either run at once on the
        /// pool or recorded into an open transaction.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|İşlemler", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ReceiptProduce(FinishedGoodsReceiptWChanges restParam) {
			try {
				TaskParams param = GetTaskParam;

	    		// The request body goes in under "dto", where the BLL reads it for both
	    		// ReceiptProduce and Save.
	    		param.Add("dto", restParam);
			    // Inside a transaction the call is stored with FunctionName "ReceiptProduce", the
			    // BLL method name, not this worker's name, and the caller receives code 50.
			    if (IsTransactionBegin) {
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel", FunctionName = "ReceiptProduce", Param = param, ReturnValue = "TResult<FinishedGoodsReceiptWChanges>" });
				    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)50, (Exception)null));
			    }
                var tResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalReceiptProduce,param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker that runs SerbestUSKBll.ReceiptProduce on the queued params and wraps errors as
        /// code 102 with status 200.
        /// </summary>
        private object GetInternalReceiptProduce(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.ReceiptProduce());
                } catch (Exception ex) {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        /// <summary>
        /// Posts a FinishedGoodsReceiptWChanges body to Save, following the same
        /// transaction-or-queue path as ReceiptProduce.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/Save")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|İşlemler", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Save(FinishedGoodsReceiptWChanges restParam) {
			try {
				TaskParams param = GetTaskParam;

	    		param.Add("dto", restParam);
			    // Deferred saves are stored by the name "Save", so the replayed call and
			    // GetInternalSave below both end in the BLL's Save method.
			    if (IsTransactionBegin) {
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.SerbestUSKBll,NetOpenX.Rest.Dorlevel", FunctionName = "Save", Param = param, ReturnValue = "TResult<FinishedGoodsReceiptWChanges>" });
				    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)50, (Exception)null));
			    }
                var tResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalSave,param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Worker for immediate saves; it builds a fresh SerbestUSKBll whose Save result becomes
        /// the 200 body.
        /// </summary>
        private object GetInternalSave(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.Save());
                } catch (Exception ex) {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
        /// <summary>
        /// Reads a record from a production-order id. It has no transaction branch, so it always
        /// runs through the pool.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/{id}")]
        [ResponseType(typeof(TResult<FinishedGoodsReceiptWChanges>))]
		[ActionSwaggerDescription(ActionGroup = @"Üretim|Serbest Üretim Sonu Kaydı|İşlemler", Description = @"")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetFromProductionOrder(String id) {
			try {
				TaskParams param = GetTaskParam;

    			// The route id is stored under "dto", not "id", so the BLL sees it in the same
    			// slot that Save and ReceiptProduce use for their body.
    			param.Add("dto", id);

                var tResult = ThreadPoolManager.Self.QueueWorkItem(GetInternalFromProductionOrder, param, param.Get("auth") as JLogin);
                return tResult.GetResult() as HttpResponseMessage;
			} catch (Exception ex) {
				return ReturnInternalServerError(ex);
			}
        }
        /// <summary>
        /// Worker that calls GetFromProductionOrder on the BLL and reports failures as code 102
        /// inside a 200 response.
        /// </summary>
        private object GetInternalFromProductionOrder(object taskParameters) {
            var param = taskParameters as TaskParams;
            if (param.isAssigned()) {
                try {
				    SerbestUSKBll bll = new SerbestUSKBll(param);
                    return Request.CreateResponse(HttpStatusCode.OK, bll.GetFromProductionOrder());
                } catch (Exception ex) {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<FinishedGoodsReceiptWChanges>((ErrorHelper.ErrorCode)102, ex));
                }
            } else { return ReturnError(HttpStatusCode.InternalServerError); }
        }
		#endregion
        #endregion
    }
}
