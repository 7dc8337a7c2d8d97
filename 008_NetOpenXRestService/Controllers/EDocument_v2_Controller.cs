/*
 * Serves the EDocument resource. It offers a Post that saves a record through EBelgeBll, three
 * action routes (ShowEDocument, SendEDocument, CheckEDocument) that call the EBelgeBll methods of
 * the same names, and two description endpoints. When a business call runs immediately, the action
 * builds the authenticated TaskParams, stores the body under "dto", queues a private worker on
 * ThreadPoolManager with the caller's JLogin and blocks for its result. Only Post checks
 * IsTransactionBegin and can defer itself; the three action routes always run at once.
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
	public class EDocument_v2_Controller : BaseController
	{
		#region Main Methods

		[System.Web.Http.HttpPost, System.Web.Http.Authorize]
		[System.Web.Http.Route("api/v2/EDocument"), System.Web.Http.Description.ResponseType(typeof(TResult<EDocument>))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|E-Fatura|Kayıt","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.EDocument restRecord)
		{
			try{
				TaskParams taskParameters = GetTaskParam;
				// EBelgeBll receives the record only through this parameter bag, under the "dto"
				// key.
				taskParameters.Add("dto", restRecord);
				// When a transaction has begun, the save is queued as a TransactionItem instead of
				// running, and the caller gets 200 OK with TransactionWaitForInput and a null
				// payload.
				if (IsTransactionBegin) {
					// EBelgeBll and its PostInternal method are named here as plain strings, so
					// renaming either one or moving the class to another assembly breaks this
					// deferred step at run time, not at compile time.
					AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.EBelgeBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<EDocument>" });
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<EDocument>(ErrorHelper.ErrorCode.TransactionWaitForInput, null));
				}
				// GetResult blocks the request thread until PostInternal completes on the pool. If
				// "auth" is absent or is not a JLogin, null is passed as the login.
				return(HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false)).GetResult();
			}catch (Exception ex){
				// This catch covers only failures in parameter setup, queuing or waiting; business
				// exceptions are converted inside PostInternal.
				return ReturnInternalServerError(ex);
			}
		}

		private object PostInternal(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			// If the argument is null or not a TaskParams, the reply is 500 and EBelgeBll is never
			// created.
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try{
					return Request.CreateResponse(HttpStatusCode.OK, new EBelgeBll(taskParams).PostInternal());
				}catch (Exception ex){
					// A failing save still returns HTTP 200; the error travels as DLL_EXCEPTION
					// inside TResult<EDocument>, so callers must read the result code.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<EDocument>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		#endregion

		[System.Web.Http.HttpGet]
		[System.Web.Http.Route("api/v2/definitions/EDocument"), System.Web.Http.Description.ResponseType(typeof(JObject))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Swagger Dokümantasyon","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try{
				TaskParams taskParameters = GetUnAuthTaskParam;
				// Builds the description from the EDocument model type; any failure is reported as
				// 200 with a DLL_EXCEPTION result of type TResult<string>.
				return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.EDocument)));
			}catch (Exception ex){
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
			}
		}

		[System.Web.Http.HttpGet]
		[System.Web.Http.Route("api/v2/services/EDocument"), System.Web.Http.Description.ResponseType(typeof(JObject))]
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
				// The lookup runs on the request thread instead of going through the thread pool
				// like the business calls.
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
					var retVal = Helper.SwaggerHelper.Self.GetServiceDescription("EDocument","v2", taskParams);
					// A lookup that returns nothing is answered with 404.
					if (UtiliyExtentions.isAssigned(retVal))
					{
						return ReturnStringResponse(retVal);
					}
					else return ReturnError(HttpStatusCode.NotFound);
				}
				catch (Exception ex)
				{
					// Only the exception message is returned, with status 500, which differs from
					// the 200-with-TResult convention used elsewhere.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
				}
			}
			else return ReturnError(HttpStatusCode.InternalServerError);
		}

		#region Functions

		[System.Web.Http.HttpPost, System.Web.Http.Authorize]
		[System.Web.Http.Route("api/v2/EDocument/ShowEDocument"), System.Web.Http.Description.ResponseType(typeof(TResult<string>))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage ShowEDocument(NetOpenX.Rest.Model.Custom.EDocumentShowParam restParam)
		{
			try
			{
				TaskParams taskParameters = GetTaskParam;
				// The show parameters travel in the same "dto" slot the record uses in Post, so
				// EBelgeBll takes each call's input from that one key.
				taskParameters.Add("dto", restParam);
				// No transaction check is made here, so even inside an open transaction the
				// document is shown immediately rather than deferred.
				return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternalShowEDocument, taskParameters, taskParameters.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false)).GetResult();
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalShowEDocument(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try{
					// A new EBelgeBll is built for each call from this request's parameters, so no
					// business-layer instance is shared between requests.
					return Request.CreateResponse(HttpStatusCode.OK, new EBelgeBll(taskParams).ShowEDocument());
				}catch (Exception ex){
					// On failure the error is wrapped as TResult<string>, matching the
					// ResponseType declared for this route, with HTTP 200.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		[System.Web.Http.HttpPost, System.Web.Http.Authorize]
		[System.Web.Http.Route("api/v2/EDocument/SendEDocument"), System.Web.Http.Description.ResponseType(typeof(TResult<bool>))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage SendEDocument(NetOpenX.Rest.Model.Custom.EDocumentSendParam restParam)
		{
			try
			{
				TaskParams taskParameters = GetTaskParam;
				// The send parameters are stored under "dto", overwriting nothing else in the
				// freshly built parameter set.
				taskParameters.Add("dto", restParam);
				// Sending also skips the transaction check and runs at once; the request thread
				// waits for the pool worker's response.
				return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternalSendEDocument, taskParameters, taskParameters.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false)).GetResult();
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalSendEDocument(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try{
					return Request.CreateResponse(HttpStatusCode.OK, new EBelgeBll(taskParams).SendEDocument());
				}catch (Exception ex){
					// Failures are wrapped as TResult<bool>, the declared result type of this
					// route, and still returned with HTTP 200.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<bool>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}

		[System.Web.Http.HttpPost, System.Web.Http.Authorize]
		[System.Web.Http.Route("api/v2/EDocument/CheckEDocument"), System.Web.Http.Description.ResponseType(typeof(TResult<string>))]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[ActionSwaggerDescription("Lojistik/Satış|Fatura|Kayıt","")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage CheckEDocument(NetOpenX.Rest.Model.Custom.EDocumentCheckParam restParam)
		{
			try
			{
				TaskParams taskParameters = GetTaskParam;
				// The check parameters are placed under "dto", the key EBelgeBll is constructed
				// with for this call.
				taskParameters.Add("dto", restParam);
				// As with the other two action routes, the check runs immediately on the pool and
				// this thread blocks on GetResult.
				return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternalCheckEDocument, taskParameters, taskParameters.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false)).GetResult();
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalCheckEDocument(object taskParameters)
		{
			TaskParams taskParams = taskParameters as TaskParams;
			if (UtiliyExtentions.isAssigned(taskParams))
			{
				try{
					// The TResult from EBelgeBll.CheckEDocument is returned unchanged inside a 200
					// response.
					return Request.CreateResponse(HttpStatusCode.OK, new EBelgeBll(taskParams).CheckEDocument());
				}catch (Exception ex){
					// Errors come back as TResult<string> with DLL_EXCEPTION and HTTP 200, so a
					// failed check looks like success at the HTTP level.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.DLL_EXCEPTION, ex));
				}
			}
			else
				return ReturnError(HttpStatusCode.InternalServerError);
		}
		#endregion
	}
}
