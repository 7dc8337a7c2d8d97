/*
 * Exposes the v2 ProductionFlow REST routes for listing, fetching by id, creating and deleting
 * records, each handled in two stages. A public action takes a TaskParams bag from the base
 * controller, adds its route or body value, and hands the bag, the caller's login and a private
 * worker to ThreadPoolManager. It then blocks on GetResult to get the HttpResponseMessage the
 * worker produced. Each worker builds a new Dorlevel.UAKBll over that same bag and calls the
 * UAKBll method of the same name, wrapping the outcome in a 200 response. Post and Delete first
 * check IsTransactionBegin; inside a transaction they only record the call instead of running it.
 */
#region Using Directives

using System.Web.Http;
using System.Web.Http.Description;

using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Models;


# endregion Using Directives

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ProductionFlow_v2_Controller : Core.Base.BaseController
    {

        #region Public Methods

        /// <summary>
        /// Üretim Akış Kontrol koleksiyonunun belirtilen sayfaki verilerini döndürür.
        /// </summary>
        /// <returns>Üretim Akış Kontrol koleksiyonu, toplam kayıt sayısı ve sayfa sayısını döndürür.</returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionFlow")]
		[ResponseType(typeof(TSelectData<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription("Üretim|Akış Kontrol|Kayıt")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get()
        {
            // Exceptions thrown while building the parameters or queuing the work, rather than
            // inside the worker, end here and become a 500 response through the base controller.
            try
            {
                // The code reads an "auth" entry from this bag, so the bag is expected to carry
                // the caller's login under that key.
                TaskParams paramTask = GetTaskParam;

                // The worker returns object, so its result is cast back to HttpResponseMessage; if
                // the "auth" entry is not a JLogin, the as-cast passes null as the login.
                return(HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, paramTask, paramTask.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Üretim Akış Kontrol koleksiyonu içerisinde id alanı belirtilen id alanına eşit olan kaydın bilgilerini döndürür.
        /// </summary>
        /// <returns>Üretim Akış Kontrol koleksiyonu içerisinde id alanı belirtilen id alanına eşit olan kaydın bilgilerini döndürür.</returns>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ProductionFlow/{id}")]
		[ResponseType(typeof(TResult<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription("Üretim|Akış Kontrol|Kayıt")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams paramTask = GetTaskParam;
                // The route value reaches the worker and UAKBll only through the shared bag, under
                // the key "id".
                paramTask.Add("id", id);

                // The call waits here until GetInternalById has finished on the pool and produced
                // the response.
                return(HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, paramTask, paramTask.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// restRecord parametresi ile gönderilen verinin Üretim Akış Kontrol koleksiyonuna eklenmesini sağlar.
        /// </summary>
        /// <returns>Gönderilen kaydı geriye döndürür.</returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionFlow")]
		[ResponseType(typeof(TResult<Model.NetOpenX.ProductionFlow>))]
        [ActionSwaggerDescription("Üretim|Akış Kontrol|Kayıt")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Post(Model.NetOpenX.ProductionFlow restRecord)
        {
            try
            {
                TaskParams paramTask = GetTaskParam;
                // The posted body reaches the business layer only through the bag, under the key
                // "dto".
                paramTask.Add("dto", restRecord);

                // Inside a started transaction the insert is deferred, and nothing is written by
                // this request.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type name and FunctionName a method name,
                    // both stored as strings, so the compiler will not catch a rename of UAKBll or
                    // its PostInternal method.
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.UAKBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = paramTask, ReturnValue = "TResult<ProductionFlow>" });
                    // The client gets 200 with the TransactionStarted code instead of the saved
                    // record, so the body, not the status, tells it the call was only recorded.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.TransactionStarted));
                }

                // Outside a transaction the insert is run at once by PostInternal through the
                // pool.
                return(HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, paramTask, paramTask.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        /// <summary>
        /// Üretim Akış Kontrol koleksiyonu içindeki ilgili kaydı silmek için kullanılır.
        /// </summary>
        /// <returns>Silinen kaydın tüm bilgilerini örneğin silinecek uyarısı yapılırken kullanılabilir.</returns>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ProductionFlow/{id}")]
		[ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Üretim|Akış Kontrol|Kayıt")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams paramTask = GetTaskParam;
                // The id is stored under the same "id" key that the fetch-by-id path uses.
                paramTask.Add("id", id);

                // As with Post, a started transaction turns the delete into a recorded
                // TransactionItem and nothing is removed now.
                if (IsTransactionBegin)
                {
                    // FunctionName must match the DeleteInternal method of the named UAKBll type,
                    // because the link exists only as a string.
                    AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.UAKBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = paramTask, ReturnValue = "TResult<ProductionFlow>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.TransactionStarted));
                }

                // Outside a transaction the delete runs at once, and the caller waits for its
                // response.
                return(HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, paramTask, paramTask.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

		#endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Pool worker for the list route: it returns UAKBll's GetInternal result in a 200
        /// response, typed by the action as TSelectData of ProductionFlow.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            // The as-cast gives null for anything that is not a TaskParams, and the isAssigned
            // check below is what stands between that and the business call.
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.UAKBll(taskParams).GetInternal());
                }
                catch (Exception ex)
                {
                    // Business-layer failures still return HTTP 200; the Exception code and the
                    // exception travel inside a TSelectData, so clients must read the body to
                    // detect them.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Pool worker for the by-id route; UAKBll reads the id from the bag it is built with.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.UAKBll(taskParams).GetInternalById());
                }
                catch (Exception ex)
                {
                    // As in the list worker, an exception is reported as 200 with an
                    // Exception-coded TResult, here of a single ProductionFlow.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

		/// <summary>
		/// Pool worker for the insert, and the target that a recorded transaction item names.
		/// </summary>
		private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.UAKBll(taskParams).PostInternal());
                }
                catch (Exception ex)
                {
                    // A failed insert also returns status 200, with the error carried in the
                    // TResult body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.ProductionFlow>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }


        /// <summary>
        /// Pool worker for the delete, also named by string in the deferred transaction item.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.UAKBll(taskParams).DeleteInternal());
                }
                catch (Exception ex)
                {
                    // Delete reports failures as TResult<string>, matching the ResponseType
                    // declared on its action.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Private Methods
    }
}
