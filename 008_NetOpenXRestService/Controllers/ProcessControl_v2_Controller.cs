/*
 * Exposes REST endpoints for ProcessControl records under api/v2: a list, a lookup by id, create,
 * update and delete, plus two endpoints that return the model's field description and its Swagger
 * service description. Each CRUD action packs its inputs into a TaskParams taken from
 * GetTaskParam, then hands a private worker method to ThreadPoolManager and waits for its result.
 * Each worker builds a ProsesKontrolBll from those parameters and wraps the business result in an
 * HTTP response. Writes take a different path while a transaction is open: they are recorded with
 * AddTransaction instead of being run. Failures inside the business layer come back as HTTP 200
 * with an error code in the body, not as an error status.
 */
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Helper;
using System.Net.Http;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Service.Helper;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// ProcessControl Konrolcüsüdür. Modelin WEB Erişim Noktası, Rest Servisleri
    /// </summary>
    public class ProcessControl_v2_Controller : BaseController
    {

        #region Services


    
        /// <summary>
        /// Tüm ProcessControles In Database için Servis Metodu
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProcessControl")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
                                public HttpResponseMessage Get()
        {
            try
            {


                // GetTaskParam comes from the base controller; the worker later reads the "auth"
                // entry from it to find the caller's login.
                TaskParams taskParam = GetTaskParam;
                    // The worker runs through the thread pool manager with the "auth" entry as the
                    // login; the `as` cast yields null when that entry is missing or is not a
                    // JLogin. GetResult hands back the worker's return value as a plain object.
                    object result = ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam,taskParam.Get("auth") as JLogin, false).GetResult();
                    // The cast holds because every path of GetInternal returns either a
                    // CreateResponse result or a ReturnError result.
                    return (HttpResponseMessage)result;

            }
            catch (Exception ex)
            {
                // This catch handles only exceptions raised outside the worker's own try block,
                // such as building the parameters or queuing the work. Business-layer errors are
                // already caught in the worker and arrive here as a normal response.
                return ReturnInternalServerError(ex);

            }
        }


        
        /// <summary>
        /// Var olan bir ProcessControl için Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli gösterir
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProcessControl/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {


            try
            {

                TaskParams taskParam = GetTaskParam;
                // The route id goes in under the key "id"; GetInternalById passes the whole
                // TaskParams to ProsesKontrolBll and does not read the id itself.
                taskParam.Add("id",id);
                // The same dispatch as the list call, only with the by-id worker.
                object result = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam,taskParam.Get("auth") as JLogin, false).GetResult();
                return (HttpResponseMessage)result;



            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);

            }
        }


    
        /// <summary>
        /// Yeni bir ProcessControl Servis Metodu 
        /// Yeni bir Model kaydı oluşturur ve sonucu Döndürür
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProcessControl")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
                public HttpResponseMessage Post([FromBody]NetOpenX.Rest.Model.NetOpenX.ProcessControl restRecord)
        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                // The posted body is stored under "dto", the key the business layer receives along
                // with the rest of the parameters.
                taskParam.Add("dto",restRecord);
					// With a transaction open, the insert is deferred rather than run now.
					if (IsTransactionBegin)
					{
						 // The business class is named by its assembly-qualified type name and the
						 // method by the string "PostInternal", both resolved later from these
						 // strings. Renaming ProsesKontrolBll, its assembly, or the method breaks
						 // replay without any compile error.
						 AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param =taskParam, ReturnValue="TResult<ProcessControl>"  });
						// The client gets 200 with ERR_CHANGED and no data, which means queued,
						// not saved; the real outcome depends on when the transaction is executed.
						return Request.CreateResponse(HttpStatusCode.OK,new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_CHANGED,null));
 					}
					else
					{
                     // Outside a transaction the insert runs at once through the worker, the same
                     // way the read calls do.
                     object result = ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam,taskParam.Get("auth") as JLogin, false).GetResult();
                     return (HttpResponseMessage)result;
                                }
 

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);

            }
        }

    
        /// <summary>
        /// Var olan bir ProcessControl Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli günceller ve sonucu döndürür
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/ProcessControl/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ProcessControl>))]
        [ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id,[FromBody]NetOpenX.Rest.Model.NetOpenX.ProcessControl restRecord)
        {
            try
            {
              TaskParams taskParam = GetTaskParam;
              // Both the route id and the body go into the parameters, so the business layer
              // receives the target key and the new values together.
              taskParam.Add("id",id);
              taskParam.Add("dto",restRecord);
					// The update is deferred in the same way as Post while a transaction is open.
					if (IsTransactionBegin)
					{
						 // The transaction entry keeps this same TaskParams instance with "id" and
						 // "dto" already added; FunctionName must match a method name on
						 // ProsesKontrolBll.
						 AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param =taskParam, ReturnValue="TResult<ProcessControl>"  });
						return Request.CreateResponse(HttpStatusCode.OK,new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_CHANGED,null));
 					}
					else
					{
                             // The update runs immediately through the PutInternal worker.
                             object result = ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParam,taskParam.Get("auth") as JLogin, false).GetResult();
                             return (HttpResponseMessage)result;
                    }


            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);

            }
        }

    
    
        /// <summary>
        /// Var olan bir ProcessControl Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli Silme işlemi gerçekleştirir ve sonucu döndürür
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProcessControl/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
                        public HttpResponseMessage Delete(string id)

        {
            try
            {
                TaskParams taskParam = GetTaskParam;
                // A delete needs only the key, so no "dto" entry is added.
                taskParam.Add("id",id);
					if (IsTransactionBegin)
					{
						 // The delete is recorded for later replay under the function name
						 // "DeleteInternal"; the expected return is declared here as
						 // TResult<ProcessControl>.
						 AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.ProsesKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param =taskParam, ReturnValue="TResult<ProcessControl>"  });
						return Request.CreateResponse(HttpStatusCode.OK,new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_CHANGED,null));
 					}
					else
					{
                     // The delete runs immediately; its worker wraps errors as TResult<string>,
                     // matching the action's declared response type.
                     object result = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam,taskParam.Get("auth") as JLogin, false).GetResult();
                     return (HttpResponseMessage)result;
                                }
 

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);

            }
        }


        /// <summary>
        /// Tüm ProcessControles In Database için internal Servis Metodu
        /// </summary>
        private object GetInternal(object taskParameters)
        {


                // The `as` cast gives null if the queued argument is not a TaskParams, and the
                // isAssigned check then sends the request to the 500 branch.
                TaskParams taskParam = taskParameters as TaskParams;
                if (UtiliyExtentions.isAssigned(taskParam))
                {
                  try
                  {
                    // A new ProsesKontrolBll is created for each call from the request's
                    // parameters, so no business object is shared between requests.
                    var response = new ProsesKontrolBll(taskParam).GetInternal();
                      return Request.CreateResponse(HttpStatusCode.OK, response);
                  }
                  catch (Exception ex)
                  {
                             // Exceptions from the business layer are returned as HTTP 200 with an
                             // ERR_ORM_CODE body that carries the exception. Clients must inspect
                             // the error code, not the status, to detect a failure.
                             return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ProcessControl>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

                  }

                }
                else
                   return ReturnError(HttpStatusCode.InternalServerError);


        }


        /// <summary>
        /// Var olan bir ProcessControl için internal Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli gösterir
        /// </summary>
        private object GetInternalById(object taskParameters)
        {

                TaskParams taskParam = taskParameters as TaskParams;
                if (UtiliyExtentions.isAssigned(taskParam))
                {
                 try
                 {
                    // The business layer reads the id from the parameters that the public Get(id)
                    // action added.
                    var response =  new ProsesKontrolBll(taskParam).GetInternalById();
                          return Request.CreateResponse(HttpStatusCode.OK, response);
                  }
                  catch (Exception ex)
                  {
                        // The error is wrapped as TResult<ProcessControl>, the single-record
                        // shape, unlike the list path, which uses TSelectData.
                        return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

                  }

                }
                else
                          return ReturnError(HttpStatusCode.InternalServerError);



        }

        /// <summary>
        /// Yeni bir ProcessControl internal Servis Metodu 
        /// Yeni bir Model kaydı oluşturur ve sonucu Döndürür
        /// </summary>
        private object PostInternal(object taskParameters)
        {

                TaskParams taskParam = taskParameters as TaskParams;
                if (UtiliyExtentions.isAssigned(taskParam))
                {
                try
                {
                          // The business layer takes the new record from the "dto" entry the Post
                          // action stored.
                          var response = new ProsesKontrolBll(taskParam).PostInternal();
                          return Request.CreateResponse(HttpStatusCode.OK, response);
                  }
                  catch (Exception ex)
                  {
                                // An insert failure is reported as 200 with ERR_ORM_CODE, like the
                                // other workers.
                                return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

                  }


                }
                else
                          return ReturnError(HttpStatusCode.InternalServerError);



        }


        /// <summary>
        /// Var olan bir ProcessControl internal Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli günceller ve sonucu döndürür
        /// </summary>
        private object PutInternal(object taskParameters)
        {

                TaskParams taskParam = taskParameters as TaskParams;
                if (UtiliyExtentions.isAssigned(taskParam))
                {
                      try
                      {
                          // The update receives both "id" and "dto" from the parameters that Put
                          // added.
                          var response = new ProsesKontrolBll(taskParam).PutInternal();
                          return Request.CreateResponse(HttpStatusCode.OK, response);
                  }
                  catch (Exception ex)
                  {
                                  return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProcessControl>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

                  }


                }
                else
                          return ReturnError(HttpStatusCode.InternalServerError);



        }



        /// <summary>
        /// Var olan bir ProcessControl internal Servis Metodu 
        /// Seçilen modelin birincil anahtar veya anahtarları ile var olan bir modeli Silme işlemi gerçekleştirir ve sonucu döndürür
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {

                TaskParams taskParam = taskParameters as TaskParams;
                if (UtiliyExtentions.isAssigned(taskParam))
                {
                      try
                      {
                          // The delete receives only "id" from the parameters.
                          var response = new ProsesKontrolBll(taskParam).DeleteInternal();
                          return Request.CreateResponse(HttpStatusCode.OK, response);
                  }
                  catch (Exception ex)
                  {
                             // The error body is TResult<string>, so it matches the declared
                             // response type of the Delete action.
                             return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

                  }


                }
                else
                          return ReturnError(HttpStatusCode.InternalServerError);



        }



        #endregion


        #region OData and Swagger

       




	    /// <summary>
        /// ProcessControl Modeli için Tanımlamayı getirir.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ProcessControl")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                // This endpoint carries no [Authorize] attribute, so it uses the parameter source
                // meant for unauthenticated calls.
                var taskParam = GetUnAuthTaskParam;
                // The description is built from the ProcessControl type itself, not from any
                // stored records, so it needs no database access.
                var jsonDefinitions = ModelCommon.GetRestObjectDescription(typeof(ProcessControl));
                return Request.CreateResponse(HttpStatusCode.OK, (object)jsonDefinitions);

            }
            catch (Exception ex)
            {
                // As in the CRUD workers, a failure here still returns 200 with an ERR_ORM_CODE
                // body.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.ERR_ORM_CODE, ex));

            }
        }



		/// <summary>
		/// ProcessControl Modeli için Swagger Servis Tanımlamasını getirir.
		/// </summary>
		[HttpGet]
		[Route("api/v2/services/ProcessControl")]
		[ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
		{
			try
			{
                var taskParam = GetUnAuthTaskParam;


					// Unlike the CRUD actions, the Swagger worker is called directly on the
					// request thread rather than through ThreadPoolManager.
					object result = GetInternalSwagger(taskParam);
					return (HttpResponseMessage)result;


           }
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}

		}

        /// <summary>
        /// Tüm ProcessControles In Database için Swagger Internal Servis Metodu
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {

            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {


                    // The model name "ProcessControl" and the version "v2" select which service
                    // description is built; they must match this controller's routes.
                    var swagJSon = SwaggerHelper.Self.GetServiceDescription("ProcessControl", "v2", taskParam);
                    // If the helper returns nothing, the method falls through to the NotFound
                    // response below.
                    if (swagJSon.isAssigned())
                    {
                        return ReturnStringResponse(swagJSon);
                    }
                    // A missing description results in 404 rather than an empty 200 body.
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Unlike the CRUD workers, an exception here returns a real 500 status with
                    // only the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);

                }

            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);



        }

        #endregion

    }
}
