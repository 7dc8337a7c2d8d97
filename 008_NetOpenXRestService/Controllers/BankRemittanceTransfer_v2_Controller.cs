/*
 * Serves REST endpoints under api/v2/BankRemittanceTransfer to list, fetch by id, create, update
 * and delete records, plus two Swagger endpoints with no [Authorize] attribute. Each data action
 * takes a TaskParams bag from GetTaskParam and adds the route id and body under "id" and "dto". It
 * then passes a private worker method to ThreadPoolManager.QueueWorkItem, together with the "auth"
 * entry cast to JLogin. Each worker builds a BankaHavaleEftVirmanBll from the bag, calls the
 * method of the same name and wraps the result in HTTP 200. An exception thrown by the Bll is also
 * returned as 200, with an ApplicationError code, so callers must check the error code and not
 * only the status. When IsTransactionBegin is true, Post, Put and Delete do not run their worker;
 * they register a TransactionItem through AddTransaction and answer with TransactionNotError.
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
	/// GetTaskParam, IsTransactionBegin and the Return helpers are used here without being declared
	/// in this class, and AddTransaction is called explicitly on the base.
	/// </summary>
	public class BankRemittanceTransfer_v2_Controller : BaseController
		{
			#region GET HttpVerb

			/// <summary>
			/// Bu servis fonksiyonu <b>Banka Virman</b> ile ilgili bilgileri döndürür
			/// </summary>
			/// <returns>Banka Virman Bilgileri - <see cref = "NetOpenX.BankRemittanceTransfer" />. <br/>
			/// <see cref = "TSelectData" /> Entity formatında veri listesi döner.</returns>				
			[HttpGet]
			[Authorize]
			[Route("api/v2/BankRemittanceTransfer")]
			[ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>))]
			[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Get()
			{
				// The list action has no transaction branch, so it runs the same way whether or
				// not IsTransactionBegin is set.
				try
				{
                    // Nothing is added to the bag, so the worker sees only what GetTaskParam
                    // supplies.
                    TaskParams taskParameters = GetTaskParam;
                    // If the "auth" entry is missing or is not a JLogin, the as-cast passes null
                    // as the login. The value from GetResult is the worker's return object.
                    var result = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    // The as-cast yields null instead of throwing if the worker returned something
                    // other than an HttpResponseMessage.
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					// This catches failures outside the worker, for example a null bag that makes
					// the Get call throw. Exceptions from the Bll call never reach here, because
					// the worker turns them into 200 responses.
					return ReturnInternalServerError(ex);
				}
			}

			/// <summary>
			/// Bu servis fonksiyonu <b>Banka Virman</b> ile ilgili bilgileri döndürür
			/// </summary>
			/// <returns>Banka Virman Bilgileri - <see cref = "NetOpenX.BankRemittanceTransfer" />. <br/>
			/// <see cref = "TResult" /> Entity formatında veri döner.</returns>				
			[HttpGet]
			[Authorize]
			[Route("api/v2/BankRemittanceTransfer/{id}")]
			[ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>))]
			[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Get(string id)
			{
				try
				{
                    TaskParams taskParameters = GetTaskParam;
                    // The route value is stored exactly as received, and this controller does not
                    // validate it. An empty or unknown id goes on to the worker unchanged.
                    taskParameters.Add("id", id);

                    // This is the same dispatch as the list action, but with the by-id worker.
                    var result = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					// The same outer error path is used for every action in this class.
					return ReturnInternalServerError(ex);
				}
			}			
			#endregion


			#region POST HttpVerb

			/// <summary>
			/// Bu servis fonksiyonu <b>Banka Virman</b> ile ilgili bilgileri döndürür
			/// </summary>
			/// <returns>Banka Virman Bilgileri - <see cref = "NetOpenX.BankRemittanceTransfer" />. <br/>
			/// <see cref = "TResult" /> Entity formatında veri döner.</returns>				
			[HttpPost]
			[Authorize]
			[Route("api/v2/BankRemittanceTransfer")]
			[ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>))]
			[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Post([FromBody()] NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer restRecord)
			{
				try
				{
                    // The request body is stored in the same bag that later becomes the
                    // transaction item's Param, so both paths see identical input.
                    TaskParams taskParameters = GetTaskParam;
                    // Web API can bind a null body when it is missing or unreadable, and that null
                    // is stored under "dto" unchecked.
                    taskParameters.Add("dto", restRecord);

                    // While IsTransactionBegin is true, the create is recorded instead of
                    // executed.
                    if (IsTransactionBegin)
                    {
                        // ClassName is an assembly-qualified type name and FunctionName is a
                        // method name, both as plain strings. Renaming BankaHavaleEftVirmanBll or
                        // its PostInternal method is therefore not caught by the compiler here.
                        base.AddTransaction(new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "PostInternal",
                            Param = taskParameters,
                            ReturnValue = "TResult<BankRemittanceTransfer>"
                        });


                        // The client receives 200 with TransactionNotError and no created record,
                        // because the worker was not run on this path.
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.TransactionNotError));
                    }

                    // This is reached only outside a transaction. It queues PostInternal with the
                    // bag holding "dto".
                    var result = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					return ReturnInternalServerError(ex);
				}
			}
			#endregion


			#region PUT Verb

			/// <summary>
			/// Bu servis fonksiyonu <b>Banka Virman</b> ile ilgili bilgileri günceller
			/// </summary>
			/// <returns>Banka Virman Bilgileri - <see cref = "NetOpenX.BankRemittanceTransfer" />. <br/>
			/// <see cref = "TResult" /> Entity formatında veri döner.</returns>				
			[HttpPut]
			[Authorize]
			[Route("api/v2/BankRemittanceTransfer/{id}")]
			[ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>))]
			[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Put(string id, [FromBody()] NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer restRecord)
			{
				try
				{
                    TaskParams taskParameters = GetTaskParam;
                    // Both the route id and the body go into the bag, and this controller does not
                    // check that they agree.
                    taskParameters.Add("id", id);
                    taskParameters.Add("dto", restRecord);

                    // This follows the same deferral as Post, except the stored function name is
                    // PutInternal.
                    if (IsTransactionBegin)
                    {
                        base.AddTransaction(new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "PutInternal",
                            Param = taskParameters,
                            ReturnValue = "TResult<BankRemittanceTransfer>"
                        });


                        // As with Post, the response confirms registration only, not an update.
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.TransactionNotError));
                    }

                    // The direct path queues PutInternal with a bag holding both "id" and "dto".
                    var result = ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					return ReturnInternalServerError(ex);
				}
			}			

			#endregion


			#region DELETE Verb

			/// <summary>
			/// Bu servis fonksiyonu <b>Banka Virman</b> ile ilgili bilgileri siler
			/// </summary>
			/// <returns>Banka Virman Bilgileri - <see cref = "NetOpenX.BankRemittanceTransfer" />. <br/>
			/// <see cref = "TResult" /> Entity formatında veri döner.</returns>				
			[HttpDelete]
			[Authorize]
			[Route("api/v2/BankRemittanceTransfer/{id}")]
			[ResponseType(typeof(TResult<string>))]
			[ActionSwaggerDescription("Finans|Banka|Kayıt", "")]
			[SwaggerResponse(HttpStatusCode.InternalServerError)]
			[SwaggerResponse(HttpStatusCode.BadRequest)]
			[SwaggerResponse(HttpStatusCode.Unauthorized)]
			[SwaggerResponse(HttpStatusCode.NotFound)]		
			public HttpResponseMessage Delete(string id)
			{
				try
				{
                    TaskParams taskParameters = GetTaskParam;
                    // Delete carries only "id"; no body is bound or stored.
                    taskParameters.Add("id", id);
                    if (IsTransactionBegin)
                    {
                        // The stored ReturnValue string and the deferred response both use the
                        // BankRemittanceTransfer result type, while the direct path's worker
                        // reports errors as TResult<string>.
                        base.AddTransaction(new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "DeleteInternal",
                            Param = taskParameters,
                            ReturnValue = "TResult<BankRemittanceTransfer>"
                        });


                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.TransactionNotError));
                    }

                    // The direct path queues DeleteInternal with the bag holding "id".
                    var result = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
                    return result as HttpResponseMessage;
                }
				catch (Exception ex)
				{
					return ReturnInternalServerError(ex);
				}
			}
			#endregion

			#region Worker Functions
			/// <summary>
            /// Bu servis fonksiyonu TSelectData formanında BankaHavaleEftVirmanBll transaction list'ini döndürür.
            /// </summary>
            /// <returns><see cref="TSelectData<BankaHavaleEftVirmanBll>"/><br/>
			/// veri listesi döner.</returns>				
			private object GetInternal(object taskParameters)
            {
                // The queue hands the worker an object; the as-cast gives null if that object is
                // not a TaskParams.
                TaskParams @params = taskParameters as TaskParams;

                // isAssigned guards against that null. An unassigned bag skips the Bll call and
                // falls through to the 500 below.
                if (UtiliyExtentions.isAssigned(@params))
                {
                    // Any exception from constructing or calling the Bll becomes a 200 response
                    // wrapping an ApplicationError TSelectData with the exception.
                    try 
                    {
                        // A new Bll instance is built from the bag on every call, and its list
                        // result is sent with status 200.
                        return Request.CreateResponse(HttpStatusCode.OK,   new NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll(@params).GetInternal());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                // This line is reached only when the bag is null.
                return ReturnError(HttpStatusCode.InternalServerError);
            }

			/// <summary>
            /// Bu servis fonksiyonu TResult formatında BankaHavaleEftVirmanBll nesnesi döndürür.
            /// </summary>
            /// <returns><see cref="TResult<BankaHavaleEftVirmanBll>"/><br/>
            /// Entity formatında veri döner.</returns>				
			private object GetInternalById(object taskParameters)
            {
                TaskParams @params = taskParameters as TaskParams;

                // This is the same null-bag guard as GetInternal. A failed guard yields 500, and a
                // Bll exception yields 200 with an ApplicationError TResult.
                if (UtiliyExtentions.isAssigned(@params))
                {
                    try 
                    {
                        // The Bll receives the id only through the bag's "id" entry added by
                        // Get(string id).
                        return Request.CreateResponse(HttpStatusCode.OK,  new NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll(@params).GetInternalById());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                return ReturnError(HttpStatusCode.InternalServerError);
            }


			/// <summary>
            /// Bu servis fonksiyonu TResult formatında BankaHavaleEftVirmanBll nesnesi oluşturur.
            /// </summary>
            /// <returns><see cref="TResult<BankaHavaleEftVirmanBll>"/><br/>
            /// Entity formatında veri döner.</returns>				
			private object PostInternal(object taskParameters)
            {
                TaskParams @params = taskParameters as TaskParams;

                // This is the same guard. A failed guard returns 500, and any thrown error returns
                // 200 with ApplicationError.
                if (UtiliyExtentions.isAssigned(@params))
                {
                    try 
                    {
                        // This worker runs either from Post's direct path or, by the name stored
                        // in TransactionItem, as "PostInternal".
                        return Request.CreateResponse(HttpStatusCode.OK,  new NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll(@params).PostInternal());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                return ReturnError(HttpStatusCode.InternalServerError);
            }


			/// <summary>
            /// Bu servis fonksiyonu TResult formatında BankaHavaleEftVirmanBll nesnesi oluşturur.
            /// </summary>
            /// <returns><see cref="TResult<BankaHavaleEftVirmanBll>"/><br/>
            /// Entity formatında veri döner.</returns>				
			private object PutInternal(object taskParameters)
            {
                TaskParams @params = taskParameters as TaskParams;

                if (UtiliyExtentions.isAssigned(@params))
                {
                    try 
                    {
                        // Bll exceptions are wrapped the same way as in PostInternal, with 200 and
                        // an ApplicationError TResult of the model type.
                        return Request.CreateResponse(HttpStatusCode.OK,  new NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll(@params).PutInternal());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                return ReturnError(HttpStatusCode.InternalServerError);
            }


			/// <summary>
            /// Bu servis fonksiyonu TResult formatında BankaHavaleEftVirmanBll nesnesi oluşturur.
            /// </summary>
            /// <returns><see cref="TResult<BankaHavaleEftVirmanBll>"/><br/>
            /// Entity formatında veri döner.</returns>				
			private object DeleteInternal(object taskParameters)
            {
                TaskParams @params = taskParameters as TaskParams;

                if (UtiliyExtentions.isAssigned(@params))
                {
                    try 
                    {
                        // Unlike the other workers, a thrown error here is wrapped as
                        // TResult<string>, which matches this route's ResponseType.
                        return Request.CreateResponse(HttpStatusCode.OK,  new NetOpenX.Rest.Dorlevel.BankaHavaleEftVirmanBll(@params).DeleteInternal());
                    }
                    catch (Exception ex) { return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ApplicationError, ex)); }
                }

                return ReturnError(HttpStatusCode.InternalServerError);
            }

			#endregion

			#region Swagger Document
			
			/// <summary>
			/// Bu servis fonksiyonu <b>BankaHavaleEftVirmanBll</b> nesnesinin Swagger formatında tanımlama bilgisini geri döndürür.
			/// </summary>
			/// <returns><see cref="TResult<JObject>"/><br/>
			/// BankaHavaleEftVirmanBll nesnesinin Swagger model tanımı</returns>
			[HttpGet]
			[Route("api/v2/definitions/BankRemittanceTransfer")]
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

					// Produces the model description from the REST model type with ModelCommon and
					// returns it with 200. No login is required because this route has no
					// [Authorize] attribute.
					return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.BankRemittanceTransfer)));
				}
				catch (Exception ex)
				{
					// Errors here come back as 200 with ApplicationError, not through
					// ReturnInternalServerError like the other actions.
					return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ApplicationError, ex));
				}
			}


			/// <summary>
			/// Bu servis fonksiyonu, <b>BankaHavaleEftVirmanBll</b> nesnesinin Swagger formatında servis tanımladığı json dökümanı geri döndürür.
			/// </summary>
			/// <returns><see cref="TResult<JObject>"/><br/>
			/// BankaHavaleEftVirmanBll Servisin Swagger doküman versiyonu</returns>
			[HttpGet]
			[Route("api/v2/services/BankRemittanceTransfer")]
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
					// The unauthenticated bag matches this route's lack of [Authorize].
					TaskParams taskParameters = GetUnAuthTaskParam;
					// GetInternalSwagger is called directly on the request thread, not queued
					// through ThreadPoolManager.
					return GetInternalSwagger(taskParameters) as HttpResponseMessage;
				}
				catch (Exception ex)
				{
					return ReturnInternalServerError(ex);
				}
			}

			/// <summary>
			///  Bu servis fonksiyonu <b>BankaHavaleEftVirmanBll</b> nesnesinin dökümantasyonunu döndürür
			/// </summary>
			/// <returns><see cref="string"/><br/>
			/// BankaHavaleEftVirmanBll Servisin Swagger doküman versiyonu</returns>
			private object GetInternalSwagger(object taskParameters)
			{
				TaskParams @params = taskParameters as TaskParams;

				if (UtiliyExtentions.isAssigned(@params))
				{
					// Unlike the data workers, an exception here produces status 500 whose body is
					// only the exception message.
					try
					{
						// The service name "BankRemittanceTransfer" and version "v2" are the
						// lookup keys passed to SwaggerHelper along with the bag.
						var doc = SwaggerHelper.Self.GetServiceDescription("BankRemittanceTransfer", "v2", @params);

						// An unassigned document yields 404; an assigned one is sent as a string
						// response.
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
					// A null bag here yields 500, the same as the data workers' guard.
					return ReturnError(HttpStatusCode.InternalServerError);
				}
			}
			#endregion
	
	}
}
