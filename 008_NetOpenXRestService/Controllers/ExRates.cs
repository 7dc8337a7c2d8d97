/*
 * Serves the api/v2/ExRates REST routes. Each authorized action puts its route values and body
 * into the request's task parameters, queues a private worker method on ThreadPoolManager and
 * waits for the HttpResponseMessage it builds. The workers create a KurBll over those parameters
 * and wrap its result in a 200 response. They turn BLL exceptions into an error-coded body that is
 * still sent with 200. Post, Put and Delete first check IsTransactionBegin: inside a transaction
 * they only record a TransactionItem naming the KurBll method and reply at once, and outside one
 * they run the worker. Two routes without login return a model description and a service swagger
 * document.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Model.Custom;
namespace NetOpenX.Rest.Service.Controllers
{
	/// <summary>
	/// GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction, ReturnError,
	/// ReturnStringResponse and ReturnInternalServerError used below are all members of
	/// BaseController.
	/// </summary>
	public class ExRates_v2_Controller : BaseController
	{		
		#region GetAll
		/// <summary>
		/// Lists all records. The success body and the BLL error body built in GetInternal are both
		/// TSelectData&lt;ExRates&gt;, so clients see one shape either way.
		/// </summary>
		[HttpGet, Authorize, Route("api/v2/ExRates")]
		[ResponseType(typeof(TSelectData<ExRates>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
		{
			try
			{
				// The "auth" entry of this bag is read back as a JLogin and handed to the queue
				// with it; a missing or differently typed entry becomes null through the as cast.
				var taskParam = GetTaskParam;
				// GetResult makes this action wait for the worker. The cast requires the worker to
				// produce an HttpResponseMessage; any other result throws into the catch below.
				var response = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
				return (HttpResponseMessage)response;
			}
			catch (Exception ex)
			{
				// Failures in queuing, waiting or casting land here. Exceptions inside KurBll are
				// already caught by the worker and do not reach this handler.
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region GetById
		[HttpGet, Authorize, Route("api/v2/ExRates/{id}")]
		[ResponseType(typeof(TResult<ExRates>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(string id)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The route id is stored as a string under "id". KurBll receives it only through
				// this bag, since GetInternalById takes no argument.
				taskParam.Add("id", id);
				var response = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
				return (HttpResponseMessage)response;
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region Post
		[HttpPost, Authorize, Route("api/v2/ExRates")]
		[ResponseType(typeof(TResult<ExRates>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(ExRates restRecord)
		{
			try
			{
				var taskParam = GetTaskParam;
				// The body goes under "dto" in the same bag, so it is available to the immediate
				// worker and, inside a transaction, to the recorded item.
				taskParam.Add("dto", restRecord);
				if (IsTransactionBegin)
				{
					// Inside an open transaction the insert is not run. A TransactionItem records
					// the KurBll type as a "type,assembly" string, the method name and this same
					// parameter bag, and is handed to AddTransaction.
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.KurBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PostInternal", 						
						Param = taskParam, 
						ReturnValue = "TResult<ExRates>"
					});
					// A 200 with the TrasactionItemAdded code and no data means only that the item
					// was recorded, not that the record was saved.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.TrasactionItemAdded, null));
				}
				else
				{
					// Outside a transaction the PostInternal worker below runs through the thread
					// pool and its response is returned as is.
					var response = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
					return (HttpResponseMessage)response;
				}
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region Put
		[HttpPut, Authorize, Route("api/v2/ExRates/{id}")]
		[ResponseType(typeof(TResult<ExRates>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Put(string id, ExRates restRecord)
		{
			try
			{
				var taskParam = GetTaskParam;
				// Both "id" and "dto" are set: the target comes from the route, the new values
				// from the body.
				taskParam.Add("id", id);
				taskParam.Add("dto", restRecord);
				if (IsTransactionBegin)
				{
					// ClassName and FunctionName are plain strings, not checked at compile time.
					// Renaming KurBll or its PutInternal would leave them stale.
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.KurBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PutInternal", 						
						Param = taskParam, 
						ReturnValue = "TResult<ExRates>"
					});
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.TrasactionItemAdded, null));
				}
				else
				{
					var response = ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
					return (HttpResponseMessage)response;
				}
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region Delete
		[HttpDelete, Authorize, Route("api/v2/ExRates/{id}")]
		[ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Delete(string id)
		{
			try
			{
				var taskParam = GetTaskParam;
				taskParam.Add("id", id);
				// Delete follows the same transaction rule as Post and Put, but only "id" is in
				// the bag, with no body.
				if (IsTransactionBegin)
				{
					base.AddTransaction(new TransactionItem()
					{
						ClassName = "NetOpenX.Rest.Dorlevel.KurBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "DeleteInternal", 						
						Param = taskParam, 
						ReturnValue = "TResult<ExRates>"
					});
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.TrasactionItemAdded, null));
				}
				else
				{
					var response = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
					return (HttpResponseMessage)response;
				}
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region Internal GetAll
		/// <summary>
		/// The worker takes object, so the bag is recovered with an as cast that gives null for any
		/// other type.
		/// </summary>
		private object GetInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			// When the bag is not assigned, no BLL is built and the request ends with status 500.
			if (taskParam.isAssigned())
			{
				try
				{	
					// A new KurBll is built over the bag for each call, and its result is
					// serialized inside a 200 response.
					return Request.CreateResponse(HttpStatusCode.OK,  new KurBll(taskParam).GetInternal());
				}
				catch (Exception ex)
				{
					// BLL exceptions are not rethrown. They are wrapped with BllUnhandledError and
					// still sent with status 200, so clients must check the error code as well as
					// the HTTP status.
					return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ExRates>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion
		#region Internal GetById
		private object GetInternalById(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{	
					// Same pattern as GetInternal, but both the result and the error body are
					// TResult<ExRates>.
					return Request.CreateResponse(HttpStatusCode.OK,  new KurBll(taskParam).GetInternalById());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion		
		#region Internal Post
		/// <summary>
		/// Shares its name with the KurBll method recorded in transaction items. This controller
		/// worker serves only the immediate path and forwards to KurBll.PostInternal.
		/// </summary>
		private object PostInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{		
					return Request.CreateResponse(HttpStatusCode.OK, new KurBll(taskParam).PostInternal());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion
		#region Internal Put
		private object PutInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{		
					return Request.CreateResponse(HttpStatusCode.OK, new KurBll(taskParam).PutInternal());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion
		#region Internal Delete
		private object DeleteInternal(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{		
					return Request.CreateResponse(HttpStatusCode.OK, new KurBll(taskParam).DeleteInternal());
				}
				catch (Exception ex)
				{
					// Delete results are TResult<string>, so the error body uses that type too.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion

		#region Describe
		/// <summary>
		/// No Authorize attribute, so this description is served without a login.
		/// </summary>
		[HttpGet, Route("api/v2/definitions/ExRates")]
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
				var taskParam = GetUnAuthTaskParam;
				// The description is built from the ExRates type alone, with no BLL call and no
				// thread-pool work.
				var returnObj = ModelCommon.GetRestObjectDescription(typeof(ExRates));
				return Request.CreateResponse<object>(HttpStatusCode.OK, returnObj);
			}
			catch (Exception ex)
			{
				// Errors here come back with status 200 and a TResult<string> carrying the error
				// code.
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
			}
		}

		[HttpGet, Route("api/v2/services/ExRates")]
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
				var taskParam = GetUnAuthTaskParam;
				// The swagger worker is called directly on the request thread, not through
				// ThreadPoolManager, and the bag used has no login behind it.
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
					// The document is looked up by the fixed name "ExRates" and version "v2",
					// matching this controller's routes; an unassigned result maps to 404.
					var doc = SwaggerHelper.Self.GetServiceDescription("ExRates", "v2", taskParam);
					if (doc.isAssigned())
					{
						// The document goes back through the base controller's string-response
						// helper.
						return base.ReturnStringResponse(doc);
					}
					else
					{
						return ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception ex)
				{
					// Unlike the BLL workers, a failure here is reported with status 500, and the
					// body is only the exception message.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion
		
		#region GetByParam
		/// <summary>
		/// A POST that carries an ExRatesParam filter in the body instead of an id in the route.
		/// </summary>
		[HttpPost, Authorize, Route("api/v2/ExRates/Details")]
		[ResponseType(typeof(TResult<ExRates>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetByParam(ExRatesParam restParam)
		{
			try
			{
				// There is no transaction check here, so this lookup always runs at once through
				// the thread pool.
				var taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				var response = ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
				return (HttpResponseMessage)response;
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	

		#region DeleteByParam
		[HttpPost, Authorize, Route("api/v2/ExRates/Delete")]
		[ResponseType(typeof(TResult<string>))]
		[ActionSwaggerDescription("Genel|Kur|Kayıt", "")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage DeleteByParam(ExRatesParam restParam)
		{
			try
			{
				// Unlike Delete, this path ignores IsTransactionBegin, so the delete always runs
				// at once even inside an open transaction.
				var taskParam = GetTaskParam;
				taskParam.Add("dto", restParam);
				var response = ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, taskParam, taskParam.Get("auth") as JLogin, false).GetResult();
				return (HttpResponseMessage)response;
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}
		#endregion	
		#region Internal GetByParam
		private object GetInternalByParam(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{	
					// Reuses KurBll's by-id lookup. Here the bag holds the filter under "dto" and
					// has no "id" entry.
					return Request.CreateResponse(HttpStatusCode.OK,  new KurBll(taskParam).GetInternalById());
				}
				catch (Exception ex)
				{
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<ExRates>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion

		#region Internal DeleteByParam
		private object DeleteInternalByParam(object taskParameters)
		{
			var taskParam = taskParameters as TaskParams;
			if (taskParam.isAssigned())
			{
				try
				{		
					// Calls the same KurBll.DeleteInternal as Delete, with the filter under "dto"
					// in place of an "id".
					return Request.CreateResponse(HttpStatusCode.OK, new KurBll(taskParam).DeleteInternal());
				}
				catch (Exception ex)
				{
					// Error handling matches DeleteInternal: status 200 with a TResult<string>
					// marked BllUnhandledError.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BllUnhandledError, ex));
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}

		}
		#endregion
	}
}
