/*
 * Exposes authorized list, single-record, create, update and delete routes for QualityControl
 * records. Each action copies the route id and/or the body into the TaskParams bag as "id" and
 * "dto", then queues a matching private worker on ThreadPoolManager with the "auth" login. Each
 * worker builds KaliteKontrolBll from that bag, calls the business method of the same name and
 * wraps the result in a 200 response. When a transaction has begun, Post, Put and Delete only
 * record a TransactionItem and return a registered-only result code. Business-layer exceptions
 * return 200 with an error code; failures before queuing go through ReturnInternalServerError.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.NetOpenX;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class QualityControls_v2_Controller : BaseController
    {
        #region GET Metotları
        /// <summary>
        /// Lists records using the parameters GetTaskParam supplies; no id or body is added, and
        /// the result type is TSelectData&lt;QualityControl&gt;.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/QualityControls")]
        [ResponseType(typeof(TSelectData<QualityControl>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                // The worker's returned object is cast to HttpResponseMessage and sent as the
                // response, so the cast assumes the worker produced one.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                // Reached when building the parameters or queuing the work fails; this reports
                // through ReturnInternalServerError rather than the 200-with-error-code form used
                // inside the workers.
                return base.ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Fetches one record; the route segment is stored as a string under "id" with no parsing
        /// or validation here.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/QualityControls/{id}")]
        [ResponseType(typeof(TResult<QualityControl>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                taskParameters.Add("id", id);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region POST Metotları
        /// <summary>
        /// Creates a record from the posted body, or only records the operation when a transaction
        /// has begun.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/QualityControls")]
        [ResponseType(typeof(TResult<QualityControl>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(QualityControl restRecord)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                taskParameters.Add("dto", restRecord);
                // Inside a started transaction the call is deferred. The TransactionItem stores
                // the business class as a "TypeName,AssemblyName" string, the method name
                // PostInternal and this same TaskParams instance. The client receives the
                // registered-only code with null data instead of a saved record.
                if (base.IsTransactionBegin)
                {
                    base.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.KaliteKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = taskParameters, ReturnValue = "TResult<QualityControl>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_SADECE_ISLEM_KAYDI_ATILDI, null));
                }
                // Outside a transaction, the PostInternal worker runs now and its response is
                // returned.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region PUT Metotları
        /// <summary>
        /// Updates the record named by the route id with the posted body; both values go into the
        /// bag so that PutInternal sees them together.
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/QualityControls/{id}")]
        [ResponseType(typeof(TResult<QualityControl>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, QualityControl restRecord)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                taskParameters.Add("id", id);
                taskParameters.Add("dto", restRecord);
                // Same deferral as Post, recording PutInternal; the id and body added above are
                // kept inside the stored TaskParams.
                if (base.IsTransactionBegin)
                {
                    base.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.KaliteKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = taskParameters, ReturnValue = "TResult<QualityControl>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_SADECE_ISLEM_KAYDI_ATILDI, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region DELETE Metotları
        /// <summary>
        /// Deletes by route id; only "id" is stored, with no body.
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/QualityControls/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                taskParameters.Add("id", id);
                // In a started transaction the delete is only recorded under DeleteInternal, with
                // the id carried in the stored parameters.
                if (base.IsTransactionBegin)
                {
                    base.AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.KaliteKontrolBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = taskParameters, ReturnValue = "TResult<QualityControl>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_SADECE_ISLEM_KAYDI_ATILDI, null));
                }
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region Get İşlemi
        /// <summary>
        /// The workers share one pattern: cast the argument back to TaskParams, construct
        /// KaliteKontrolBll from it, call the method of the same name and return its result as a
        /// 200 response. This one returns a TSelectData list result.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KaliteKontrolBll(taskParams).GetInternal());
                }
                catch (Exception  ex)
                {
                    // On a business-layer exception the list shape is kept: a TSelectData with the
                    // general error code and the exception, still with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
                }
            }
            else
            {
                // Reached when the argument is not usable TaskParams; it answers with an
                // InternalServerError error.
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region Get İşlemi
        /// <summary>
        /// Single-record worker; the business object gets the record key through the "id" entry
        /// added by Get(string id).
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KaliteKontrolBll(taskParams).GetInternalById());
                }
                catch (Exception  ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region Post İşlemi
        /// <summary>
        /// Runs the insert; a thrown exception becomes a TResult&lt;QualityControl&gt; with the
        /// general error code rather than a failed HTTP status.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KaliteKontrolBll(taskParams).PostInternal());
                }
                catch (Exception  ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region Put İşlemi
        /// <summary>
        /// Runs the update using both "id" and "dto" from the bag.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KaliteKontrolBll(taskParams).PutInternal());
                }
                catch (Exception  ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<QualityControl>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region Delete İşlemi
        /// <summary>
        /// Serves the DELETE route of this controller; its error result is TResult&lt;string&gt;,
        /// matching the route's declared response type.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new KaliteKontrolBll(taskParams).DeleteInternal());
                }
                catch (Exception  ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion
    }
}
