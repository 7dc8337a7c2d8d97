/*
 * Serves the QualityControls v2 description endpoints, which need no login, and two authorized
 * POST routes that delete transaction and measurement entries. Describe and GetServiceSwagger take
 * parameters from GetUnAuthTaskParam and do their work on the request thread. The delete actions
 * take parameters from GetTaskParam, store the posted body under "dto", and hand a private worker
 * to ThreadPoolManager together with the login stored under "auth". Each worker builds a
 * KaliteKontrolBll from that same TaskParams and calls its DeleteInternal, so the body reaches the
 * business layer only through that key. Business-layer exceptions come back as HTTP 200 with an
 * error code in the body, while failures before queuing go through ReturnInternalServerError.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http.Headers;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class QualityControls_v2_Controller : BaseController
    {
        #region Swagger
        /// <summary>
        /// Returns the field description of the QualityControl model produced by
        /// ModelCommon.GetRestObjectDescription; it has no [Authorize], so it answers without a
        /// login.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/QualityControls")]
        [ResponseType(typeof(JObject))]
        [Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams taskParameters = base.GetUnAuthTaskParam;
                return Request.CreateResponse(HttpStatusCode.OK, (object)ModelCommon.GetRestObjectDescription(typeof(QualityControl)));
            }
            catch (Exception ex)
            {
                // Errors come back with status 200 and a TResult<string> that carries the general
                // error code and the exception, so callers must inspect the body rather than the
                // status.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.REST_SERVIS_GENEL_HATA, ex));
            }
        }

        /// <summary>
        /// Returns the generated service document for QualityControls v2; unlike the data routes,
        /// it calls its worker directly instead of queuing it.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/QualityControls")]
        [ResponseType(typeof(JObject))]
        [Helper.Extensions.ActionSwaggerDescription("Swagger Dokümantasyon")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParameters = base.GetUnAuthTaskParam;
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Takes object so it has the same shape as the queued workers. It answers with a text
        /// response when GetServiceDescription yields content and NotFound when it yields nothing.
        /// If the call throws, it answers 500 with the exception message. If the argument is not
        /// usable TaskParams (the as cast gives null for any other type), it returns a 500 error.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    string content = SwaggerHelper.Self.GetServiceDescription("QualityControls", "v2", taskParams);
                    if (content.isAssigned())
                    {
                        return base.ReturnStringResponse(content);
                    }
                    else
                    {
                        return base.ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return base.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion
			      		#region DELETE Metotları
        /// <summary>
        /// Deletes a transaction entry described by the posted QualityControlTransactionParam; the
        /// route takes a POST body rather than a DELETE with an id.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/QualityControls/DeleteQualityControlTransaction")]
        [ResponseType(typeof(TResult<string>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteQualityControlTransaction(QualityControlTransactionParam restParam)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                // The business object is built from this parameter bag alone, so the body must be
                // added under "dto" before the work item is queued.
                taskParameters.Add("dto", restParam);
                // The worker runs with the login stored under "auth", and the object it returns is
                // cast back to the HTTP response.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalTransaction, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }

        #region Delete İşlemi
        /// <summary>
        /// Builds the business object from the queued parameters and wraps the result of its
        /// DeleteInternal in a 200 response.
        /// </summary>
        private object DeleteInternalTransaction(object taskParameters)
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
        #endregion
			      		        #region DELETE Metotları
        /// <summary>
        /// Same flow as the transaction delete, but for a QualityControlMeasurementParam body. The
        /// worker below also ends in KaliteKontrolBll.DeleteInternal, so the only difference
        /// between the two routes that reaches the business layer is the type of the "dto" object.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/QualityControls/DeleteQualityControlMeasurement")]
        [ResponseType(typeof(TResult<string>))]
        [Helper.Extensions.ActionSwaggerDescription("Lojistik/Satış|Kalite Kontrol|Kayıt")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteQualityControlMeasurement(QualityControlMeasurementParam restParam)
        {
            try
            {
                TaskParams taskParameters = base.GetTaskParam;
                taskParameters.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalMeasurement, taskParameters, taskParameters.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return base.ReturnInternalServerError(ex);
            }
        }

        #region Delete İşlemi
        /// <summary>
        /// A non-TaskParams argument falls to the else branch and yields a 500 error; an exception
        /// from the business call yields 200 with the general error code.
        /// </summary>
        private object DeleteInternalMeasurement(object taskParameters)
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
			      		#endregion
    }
}
