/*
 * Serves two documentation routes for the ProductionFlow model; neither is marked Authorize, and
 * both start from GetUnAuthTaskParam instead of the login-bearing bag. Describe answers with
 * ModelCommon's description of the ProductionFlow type. GetServiceSwagger calls GetInternalSwagger
 * directly on the request thread, not through ThreadPoolManager, to fetch the service description
 * text from SwaggerHelper and map an empty result or an exception to distinct HTTP statuses.
 */
#region Using Directives

using System;

using System.Web.Http;
using System.Web.Http.Description;

using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System.Net.Http;
using System.Net;

using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;

# endregion Using Directives

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ProductionFlow_v2_Controller : Core.Base.BaseController
    {

        #region Public Methods

        /// <summary>
        /// Üretim Akış Kontrol nesnesinin servis üzerindeki yapısının dökümantasyon bilgisini döndürür.
        /// </summary>
        /// <returns>Üretim Akış Kontrol nesnesinin servis üzerindeki yapısının dökümantasyon bilgisini döndürür.</returns>
        [HttpGet]
		[Route("api/v2/definitions/ProductionFlow")]
		[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))] 
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams paramTask = GetUnAuthTaskParam;

                // The description is derived from the ProductionFlow type itself, so changes to
                // that model class show up here without any change to this action.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.ProductionFlow)));
            }
            catch (Exception ex)
            {
                // As on the data routes, a failure is reported as status 200 with an Exception
                // error code inside a TResult<string>.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Exception, ex));
            }
        }

        /// <summary>
        /// Üretim Akış Kontrol nesnesini swagger yapısında geriye döndürür.
        /// </summary>
        /// <returns>Üretim Akış Kontrol nesnesini swagger yapısında geriye döndürür.</returns>
        [HttpGet]
		[Route("api/v2/services/ProductionFlow")]
		[ResponseType(typeof(Newtonsoft.Json.Linq.JObject))] 
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
		[Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams paramTask = GetUnAuthTaskParam;

                // Called synchronously; its object result is cast back to HttpResponseMessage.
                return (HttpResponseMessage)GetInternalSwagger(paramTask);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #endregion Public Methods

        #region Private Methods

        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    // The service name and version are fixed literals and must stay in step with
                    // this controller's v2 ProductionFlow routes.
                    string responseStr = SwaggerHelper.Self.GetServiceDescription("ProductionFlow", "v2", taskParams);
                    // An unassigned description becomes a 404, so a service with no stored
                    // description is reported as not found rather than as an error.
                    if (responseStr.isAssigned())
                        return ReturnStringResponse(responseStr);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Unlike the data handlers, this failure path returns a real 500, with only
                    // the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Private Methods
    }
}
