/*
 * Serves one authorized POST endpoint, api/v2/BatchInvoicing, that submits a BatchInvoicing body
 * to TopluFaturaBll, plus two Swagger endpoints with no [Authorize] attribute. The POST stores the
 * body under "dto" in the GetTaskParam bag. It then either registers a deferred TransactionItem
 * when IsTransactionBegin is true, or queues PostInternal on ThreadPoolManager with the "auth"
 * login. PostInternal builds the Bll from the bag and wraps its result in HTTP 200, and also wraps
 * any exception it throws, so the error code tells success from failure.
 */
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Service.Handlers;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;


namespace NetOpenX.Rest.Service.Controllers
{
	/// <summary>
	/// Only a POST action is defined for this resource; there are no GET, PUT or DELETE routes.
	/// </summary>
	public class BatchInvoicing_v2_Controller : BaseController
		{
			#region POST HttpVerb

			/// <summary>
			/// Bu servis fonksiyonu <b>Toplu Faturalama</b> ile ilgili bilgileri döndürür
			/// </summary>
			/// <returns>Toplu Faturalama Bilgileri - <see cref = "NetOpenX.BatchInvoicing" />. <br/>
			/// <see cref = "TResult" /> Entity formatında veri döner.</returns>				
			[HttpPost]
			[Authorize]
			[Route("api/v2/BatchInvoicing")]
			[ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BatchInvoicing>))]
			[ActionSwaggerDescription("Lojistik/Satış|Fatura|Toplu Fatura||Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Post([FromBody()] NetOpenX.Rest.Model.NetOpenX.BatchInvoicing restRecord)
			{
				try
				{
                    TaskParams taskParameters = GetTaskParam;
                    // A missing or unreadable body can bind as null, and it is stored under "dto"
                    // without a check.
                    taskParameters.Add("dto", restRecord);

                    if (IsTransactionBegin)
                    {
                        // The assembly-qualified TopluFaturaBll name and "PostInternal" are plain
                        // strings, so renaming either is not caught by the compiler here.
                        base.AddTransaction(new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.TopluFaturaBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "PostInternal",
                            Param = taskParameters,
                            ReturnValue = "TResult<BatchInvoicing>"
                        });


                        // This answers 200 with TransactionNotError without running the worker, so
                        // no invoicing result is returned on this path.
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BatchInvoicing>(ErrorHelper.ErrorCode.TransactionNotError));
                    }

                    // A missing or non-JLogin "auth" entry passes null as the login, and the
                    // as-cast of the result gives null for any non-HttpResponseMessage.
                    var result = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					// This catches failures outside the worker, such as a null bag; Bll exceptions
					// are already converted inside PostInternal.
					return ReturnInternalServerError(ex);
				}
			}
			#endregion


			#region Worker Functions

			/// <summary>
            /// Bu servis fonksiyonu TResult formatında TopluFaturaBll nesnesi oluşturur.
            /// </summary>
            /// <returns><see cref="TResult<TopluFaturaBll>"/><br/>
            /// Entity formatında veri döner.</returns>				
			private object PostInternal(object taskParameters)
            {
                TaskParams @params = taskParameters as TaskParams;

                // A null or non-TaskParams argument fails this guard and falls through to the 500
                // below.
                if (UtiliyExtentions.isAssigned(@params))
                {
                    // Any exception from TopluFaturaBll becomes 200 with an ApplicationError
                    // TResult of BatchInvoicing.
                    try 
                    {
                        return Request.CreateResponse(HttpStatusCode.OK,  new NetOpenX.Rest.Dorlevel.TopluFaturaBll(@params).PostInternal());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BatchInvoicing>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                return ReturnError(HttpStatusCode.InternalServerError);
            }

			#endregion

			#region Swagger Document
			
			/// <summary>
			/// Bu servis fonksiyonu <b>TopluFaturaBll</b> nesnesinin Swagger formatında tanımlama bilgisini geri döndürür.
			/// </summary>
			/// <returns><see cref="TResult<JObject>"/><br/>
			/// TopluFaturaBll nesnesinin Swagger model tanımı</returns>
			[HttpGet]
			[Route("api/v2/definitions/BatchInvoicing")]
			[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
			[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage Describe()
			{
				try
				{
					var taskParameters = GetUnAuthTaskParam;

					// The model description is built from the BatchInvoicing type and needs no
					// login.
					return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.BatchInvoicing)));
				}
				catch (Exception ex)
				{
					// Errors here are returned as 200 with ApplicationError instead of a 500.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ApplicationError, ex));
				}
			}


			/// <summary>
			/// Bu servis fonksiyonu, <b>TopluFaturaBll</b> nesnesinin Swagger formatında servis tanımladığı json dökümanı geri döndürür.
			/// </summary>
			/// <returns><see cref="TResult<JObject>"/><br/>
			/// TopluFaturaBll Servisin Swagger doküman versiyonu</returns>
			[HttpGet]
			[Route("api/v2/services/BatchInvoicing")]
			[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
			[ActionSwaggerDescription("Swagger Dokümantasyon", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]
			public HttpResponseMessage GetServiceSwagger()
			{
				try
				{
					TaskParams taskParameters = GetUnAuthTaskParam;
					// The Swagger lookup runs directly on the request thread with the
					// unauthenticated bag.
					return GetInternalSwagger(taskParameters) as HttpResponseMessage;
				}
				catch (Exception ex)
				{
					return ReturnInternalServerError(ex);
				}
			}

			/// <summary>
			///  Bu servis fonksiyonu <b>TopluFaturaBll</b> nesnesinin dökümantasyonunu döndürür
			/// </summary>
			/// <returns><see cref="string"/><br/>
			/// TopluFaturaBll Servisin Swagger doküman versiyonu</returns>
			private object GetInternalSwagger(object taskParameters)
			{
				TaskParams @params = taskParameters as TaskParams;

				if (UtiliyExtentions.isAssigned(@params))
				{
					// An exception during lookup returns 500 with only the exception message as
					// the body.
					try
					{
						// "BatchInvoicing" and "v2" are the keys SwaggerHelper receives; an
						// unassigned result yields 404.
						var doc = SwaggerHelper.Self.GetServiceDescription("BatchInvoicing", "v2", @params);

						if (UtiliyExtentions.isAssigned(doc))
						{
							return ReturnStringResponse(doc);
						}
						else
						{
							return ReturnError(HttpStatusCode.NotFound);
						}
					}
					catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message); }
				}
				else
				{
					// A null bag yields 500.
					return ReturnError(HttpStatusCode.InternalServerError);
				}
			}
			#endregion
	
	}
}
