/*
 * Accepts DynamicWarehsSlips records over HTTP and also describes that resource. Post puts the
 * record into the authenticated task parameters under "dto". It then either stores the call as a
 * deferred transaction step, or hands it to the shared thread pool and waits for PostInternal to
 * build a response from DinamikDepoBll. Describe reports the model's shape, and GetServiceSwagger
 * looks up the service description for this resource name and "v2".
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Model;
using Amib.Threading;

namespace NetOpenX.Rest.Service.Controllers
{
	public class DynamicWarehsSlips_v2_Controller : BaseController
	{
		#region Main Methods

		[System.Web.Http.HttpPost, System.Web.Http.Authorize]
		[System.Web.Http.Route("api/v2/DynamicWarehsSlips"), System.Web.Http.Description.ResponseType(typeof(TResult<DynamicWarehsSlips>))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Lojistik/Satış|Dinamik Depo|Kayıt","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.DynamicWarehsSlips restRecord)
		{
			try{
				TaskParams taskParameters = GetTaskParam;
				taskParameters.Add("dto", restRecord);
				// While a transaction is open, nothing runs now: the call is stored as a
				// TransactionItem, and the client gets 200 OK with TransactionWaitForInput and no
				// data.
				if (IsTransactionBegin) {
					// The class and function are named by strings, so renaming DinamikDepoBll, its
					// assembly or its PostInternal method breaks the deferred call without a
					// compile error.
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.DinamikDepoBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<DynamicWarehsSlips>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<DynamicWarehsSlips>(ErrorHelper.ErrorCode.TransactionWaitForInput, null));
				}
				// GetResult blocks this request thread until PostInternal finishes on the pool.
				// The JLogin passed along is null if the "auth" entry is missing or of another
				// type.
				return(HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false)).GetResult();
			}catch (Exception ex){
				// Only failures in building, queuing or waiting end up here; errors inside the
				// business call are turned into a response by PostInternal.
				return ReturnInternalServerError(ex);
			}
		}

		private object PostInternal(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			// A null or non-TaskParams argument yields 500 without calling the business layer.
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try{
					return Request.CreateResponse(HttpStatusCode.OK, new DinamikDepoBll(taskParams).PostInternal());
				}catch (Exception ex){
					// Business exceptions still return HTTP 200, with DLL_EXCEPTION inside the
					// TResult, so clients must check the result code rather than the status.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<DynamicWarehsSlips>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		#endregion

		[System.Web.Http.HttpGet]
		[System.Web.Http.Route("api/v2/definitions/DynamicWarehsSlips"), System.Web.Http.Description.ResponseType(typeof(JObject))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Swagger Dokümantasyon","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try{
				TaskParams taskParameters = GetUnAuthTaskParam;
				// Any exception while describing the model type is likewise reported as 200 with a
				// DLL_EXCEPTION result.
				return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.DynamicWarehsSlips)));
			}catch (Exception ex){
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
			}
		}

		[System.Web.Http.HttpGet]
		[System.Web.Http.Route("api/v2/services/DynamicWarehsSlips"), System.Web.Http.Description.ResponseType(typeof(JObject))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Swagger Dokümantasyon","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			try
			{
				TaskParams taskParams = GetUnAuthTaskParam;
				// Unlike Post, this runs directly on the request thread rather than through the
				// thread pool.
				return (HttpResponseMessage)GetInternalSwagger(taskParams);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try
				{
					var retVal = Helper.SwaggerHelper.Self.GetServiceDescription("DynamicWarehsSlips","v2", taskParams);
					if (UtiliyExtentions.isAssigned(retVal))
					{
						return ReturnStringResponse(retVal);
					}
					else return ReturnError(HttpStatusCode.NotFound);
				}
				catch (Exception ex)
				{
					// Only the exception message is sent here, with status 500, unlike the
					// 200-with-TResult replies of the other actions.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else return ReturnError(HttpStatusCode.InternalServerError);
		}
	}
}
