/*
 * Serves WorkFlow records over Web API v2. An authorized GET lists records, and an authorized POST
 * saves one. Two endpoints without [Authorize] return a model description and the service's
 * Swagger JSON. GET and POST take TaskParams from the base controller and run the matching private
 * *Internal method on ThreadPoolManager, blocking until it returns; those methods delegate to
 * WFTObjectBll. While a transaction is open, POST records a TransactionItem instead of saving.
 * Failures inside the business layer come back as HTTP 200 with an error-code payload, while
 * exceptions in the action itself produce 500.
 */
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using RestModel = NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// NetOpenX.Rest.Service WorkFlow servis kayıtları.
    /// </summary>
    public class WorkFlow_v2_Controller : BaseController
    {
		#region -> get methods


		[HttpGet]
		[Authorize]
		[Route("api/v2/WorkFlow")]
		[ResponseType(typeof(TSelectData<RestModel.WorkFlow>))]
		[ActionSwaggerDescription("Genel|İş Akış|Kayıt", "")]
		[SwaggerResponseAttribute(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
		{
			try
			{
				// The "auth" entry, read as JLogin, is passed to the pool together with the
				// parameters.
				TaskParams myTaskParam = base.GetTaskParam;

				// GetResult waits for the worker, and its object result is cast back. GetInternal
				// must therefore always return an HttpResponseMessage.
				return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, myTaskParam,(myTaskParam.Get("auth") as JLogin), false).GetResult();
			}
			catch (Exception e)
			{
				// This catches failures while building parameters, queueing the work or casting
				// the result, as opposed to failures inside the business layer.
				return base.ReturnInternalServerError(e);
			}
		}




		private object GetInternal(object taskParameters)
		{
			TaskParams myTaskParam = taskParameters as TaskParams;
			// If the worker argument is not an assigned TaskParams, the request ends with 500
			// without calling the business layer.
			if (myTaskParam.isAssigned())
			{
				try
				{
					return base.Request.CreateResponse(HttpStatusCode.OK, new WFTObjectBll(myTaskParam).GetInternal());
				}
				catch (Exception e)
				{
					// A business-layer exception is still returned with status 200, wrapped as
					// Error_102 in a TSelectData. Clients must check the error code in the body,
					// not the HTTP status.
					return base.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<RestModel.WorkFlow>(ErrorHelper.ErrorCode.Error_102_unhandled_exception, e));
				}
			}
			else
			{
				return base.ReturnError(HttpStatusCode.InternalServerError);
			}
		}

		#endregion

		#region -> post methods

		[HttpPost]
		[Authorize]
		[Route("api/v2/WorkFlow")]
		[ResponseType(typeof(TResult<RestModel.WorkFlow>))]
		[ActionSwaggerDescription("Genel|İş Akış|Kayıt", "")]
		[SwaggerResponseAttribute(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]

		public HttpResponseMessage Post(RestModel.WorkFlow restRecord)
		{
			try
			{
				TaskParams myTaskParam = base.GetTaskParam;
				// The posted record travels to the business layer inside the parameters under the
				// "dto" key.
				myTaskParam.Add("dto", restRecord);

				// In transaction mode nothing is saved now. The call is recorded for later, and
				// the client immediately receives Success_50 with no record.
				if (IsTransactionBegin)
				{
					// ClassName and FunctionName are plain strings, so renaming WFTObjectBll or
					// its PostInternal is not caught by the compiler.
					AddTransaction(new TransactionItem
					{
						ClassName = "NetOpenX.Rest.Dorlevel.WFTObjectBll,NetOpenX.Rest.Dorlevel",
						FunctionName = "PostInternal",
						Param = myTaskParam,
						ReturnValue = "TResult<WorkFlow>"
					});
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<RestModel.WorkFlow>(ErrorHelper.ErrorCode.Success_50_transacion_created, null));
				}
				else
				{
					return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, myTaskParam,(myTaskParam.Get("auth") as JLogin), false).GetResult();
				}
			}
			catch (Exception e)
			{
				return base.ReturnInternalServerError(e);
			}
		}
		/// <summary>
		/// Mirrors GetInternal but calls PostInternal on the business layer and wraps errors in
		/// TResult. It is used only when no transaction is open.
		/// </summary>
		private object PostInternal(object taskParameters)
		{
			TaskParams myTaskParam = taskParameters as TaskParams;
			if (myTaskParam.isAssigned())
			{
				try
				{
					return base.Request.CreateResponse(HttpStatusCode.OK, new WFTObjectBll(myTaskParam).PostInternal());
				}
				catch (Exception e)
				{
					return base.Request.CreateResponse(HttpStatusCode.OK, new TResult<RestModel.WorkFlow>(ErrorHelper.ErrorCode.Error_102_unhandled_exception, e));
				}
			}
			else
			{
				return base.ReturnError(HttpStatusCode.InternalServerError);
			}

		}

		#endregion

		#region services

		/// <summary>
		/// Has no [Authorize], so it answers without a token. It describes the WorkFlow model type
		/// itself rather than any stored data.
		/// </summary>
		[HttpGet]
		[Route("api/v2/definitions/WorkFlow")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponseAttribute(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try
			{
				var myTaskParam = base.GetUnAuthTaskParam;

				return base.Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(RestModel.WorkFlow)));
			}
			catch (Exception e)
			{
				// As with the business calls, a failure here is reported as 200 with an Error_102
				// payload.
				return base.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Error_102_unhandled_exception, e));
			}
		}
		#endregion

		[HttpGet]
		[Route("api/v2/services/WorkFlow")]
		[ResponseType(typeof(JObject))]
		[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
		[SwaggerResponseAttribute(HttpStatusCode.InternalServerError)]
		[SwaggerResponse(HttpStatusCode.BadRequest)]
		[SwaggerResponse(HttpStatusCode.Unauthorized)]
		[SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			try
			{
				var myTaskParam = base.GetUnAuthTaskParam;
				// This runs directly on the request thread, not through ThreadPoolManager like GET
				// and POST.
				return (HttpResponseMessage)GetInternalSwagger(myTaskParam);
			}
			catch (Exception e)
			{
				return base.ReturnInternalServerError(e);
			}

		}

		/// <summary>
		/// İç kullanım için. 'WorkFlow' service swagger.json içeri
		/// </summary>
		/// <param name="taskParameters"></param>
		/// <returns></returns>
		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams myTaskParam = taskParameters as TaskParams;
			if (myTaskParam.isAssigned())
			{
				try
				{
					// The service name and version are fixed here and must match this controller's
					// routes.
					string myServiceSwaggerJson = SwaggerHelper.Self.GetServiceDescription("WorkFlow", "v2", myTaskParam);

					// An unassigned result, meaning no description was found for "WorkFlow" v2, is
					// answered with 404.
					if (myServiceSwaggerJson.isAssigned())
					{
						return base.ReturnStringResponse(myServiceSwaggerJson);
					}
					else
					{
						return base.ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception e)
				{
					// Only the exception message is sent back, with status 500.
					return base.Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
				}
			}
			else
			{
				return base.ReturnError(HttpStatusCode.InternalServerError);
			}
		}



    }
}
