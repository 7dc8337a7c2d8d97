/*
 * Serves company information for v2: an authorized list of all companies and an authorized lookup
 * of one company by id. Both are run through SirketBll on a ThreadPoolManager work item while the
 * request thread waits on GetResult. Two GET actions without [Authorize] return the CompaniesInfo
 * model description and this service's Swagger text. BLL failures answer 200, with a TSelectData
 * error for the list and a TResult error for the single record.
 */
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Amib.Threading;
using NetOpenX.Rest.Core.Models.OAuth;
using static NetOpenX.Rest.Service.Helper.SwaggerHelper;
using ErrorCode = NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode;

namespace NetOpenX.Rest.Service.Controllers
{
                           
    /// <summary>
    /// The public actions only prepare TaskParams and dispatch. The private workers create the BLL
    /// and wrap its result with Request.CreateResponse.
    /// </summary>
    public class CompaniesInfo_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/CompaniesInfo")]
        [ResponseType(typeof(TSelectData<CompaniesInfo>))]
        [ActionSwaggerDescription("Genel|Şirket Bilgisi|Kayıt", "")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // Queues GetInternal with the caller's JLogin taken from the "auth" entry, and
                // blocks until the pool thread hands back the response object.
                return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParameters, taskParameters.Get("auth") as JLogin, false)).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/CompaniesInfo/{id}")]
        [ResponseType(typeof(TResult<CompaniesInfo>))]
        [ActionSwaggerDescription("Genel|Şirket Bilgisi|Kayıt", "")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The route segment reaches SirketBll only as the raw "id" task parameter. It is
                // neither parsed nor checked here, so an empty or unknown id is left to the BLL.
                taskParameters.Add("id", id);

                // Blocks on the queued GetInternalById the same way the list action does.
                return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false)).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Pool worker for the list. It builds a SirketBll from the task parameters and returns its
        /// GetInternal result with status 200.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    SirketBll _bll = new SirketBll(taskParam);
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, _bll.GetInternal());
                }
                catch (Exception ex)
                {
                    // The error is wrapped in TSelectData<CompaniesInfo>, so a failed list call
                    // keeps the body type declared in ResponseType.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TSelectData<CompaniesInfo>(ErrorCode.CatchException, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }

        }

        /// <summary>
        /// Pool worker for the single record. It depends on the "id" entry that Get(string id)
        /// added before queuing.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    SirketBll _bll = new SirketBll(taskParam);
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, _bll.GetInternalById());
                }
                catch (Exception ex)
                {
                    // A single-record failure uses TResult<CompaniesInfo>, matching the success
                    // shape of this route.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<CompaniesInfo>(ErrorCode.CatchException, ex));
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }

        }

        /// <summary>
        /// Servis Tanıtıcı Bilgisinin Okuyan Metod
        /// </summary>
        /// <returns>CompaniesInfo</returns>
        [HttpGet]
        [Route("api/v2/definitions/CompaniesInfo")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {

                TaskParams taskParameters = GetUnAuthTaskParam;

                // Describes the CompaniesInfo type through ModelCommon on the request thread, with
                // no login required.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(CompaniesInfo)));

            }
            catch (Exception e)
            {
                // Even a failure returns 200; the error sits in a TResult<string> with
                // ErrorCode.CatchException.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<string>(ErrorCode.CatchException, e));
            }

        }

        /// <summary>
        /// Servis Tanıtıcı Bilgisini Okuyan Metod
        /// </summary>
        /// <returns>CompaniesInfo</returns>
        [HttpGet]
        [Route("api/v2/services/CompaniesInfo")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {

                TaskParams taskParameters = this.GetUnAuthTaskParam;
                // Runs the Swagger lookup synchronously and casts its object result to
                // HttpResponseMessage. Exceptions become 500.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            // Fails with 500 when the as-cast or isAssigned rejects the parameters.
            if (taskParam.isAssigned())
            {

                try
                {
                    // Reads the Swagger text registered under the literal service name
                    // "CompaniesInfo" and version "v2".
                    string swager = SwaggerHelper.Self.GetServiceDescription("CompaniesInfo", "v2", taskParam);
                    // An unassigned description is answered with 404.
                    if (swager.isAssigned())
                    {
                        return ReturnStringResponse(swager);
                    }
                    else
                    {
                        return ReturnError(System.Net.HttpStatusCode.NotFound);
                    }

                }
                catch (Exception ex)
                {
                    // Here the status really is 500, and the body is just the exception message.
                    return Request.CreateResponse(System.Net.HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }

        }

    }
}
