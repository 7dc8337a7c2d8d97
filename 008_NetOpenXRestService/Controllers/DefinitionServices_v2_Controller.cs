/*
 * Serves two GET endpoints that describe the ForExs resource instead of reading its data. Describe
 * returns a JSON description of the ForExs model type built by
 * ModelCommon.GetRestObjectDescription. GetServiceSwagger returns the Swagger document that
 * SwaggerHelper produces for the resource name "ForExs" at version "v2". Neither action carries
 * AuthorizeAttribute, and both build their parameters with GetUnAuthTaskParam. Both run directly
 * on the request thread rather than through ThreadPoolManager. The two handle errors differently:
 * Describe answers 200 with an error-coded TResult, while the Swagger path answers with a 500.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;

using Swashbuckle.Swagger.Annotations;
using System.Web.Http.Description;

using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Interface;
using NetOpenX.Rest.Core.Helper;

using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Base;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ForExs_v2_Controller
    {
        #region Describtion
        [System.Web.Http.Description.ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [HttpGet]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/definitions/ForExs")]
        public HttpResponseMessage Describe()
        {
            try
            {
                var taskParameter = GetUnAuthTaskParam;

                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ForExs)));
            }
            catch (Exception ex)
            {
                // A failure still produces HTTP 200, so a caller has to check the TResult error
                // code (BilinmeyenHata) rather than the status to notice it.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
            }
        }


        [System.Web.Http.Description.ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [HttpGet]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/services/ForExs")]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParameter = GetUnAuthTaskParam;
                // GetInternalSwagger is called directly and its object result is cast to
                // HttpResponseMessage, so every branch in it has to return that type or this cast
                // throws into the catch below.
                return (HttpResponseMessage)GetInternalSwagger(taskParameter);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            // If the parameter object is not an assigned TaskParams, the method answers 500
            // without consulting SwaggerHelper.
            if (taskParameter.isAssigned())
            {
                try
                {
                    var json = SwaggerHelper.Self.GetServiceDescription("ForExs", "v2", taskParameter);
                    // An unassigned description means no Swagger document exists for this resource
                    // name and version, and the caller gets 404.
                    if (json.isAssigned())
                    {
                        return ReturnStringResponse(json);
                    }
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Exceptions on this path become a 500 that carries only the exception
                    // message, unlike the 200-plus-TResult convention used by Describe.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }

            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion
    }
}
