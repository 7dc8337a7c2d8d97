/*
 * Serves v2 sales contract headers: an authorized lookup of one ContractsMain record by id through
 * BaglantiAnaBll, run on a ThreadPoolManager work item while the request thread waits. Two GET
 * actions without [Authorize] return the ContractsMain model description and this service's
 * Swagger text. BLL failures answer 200 with an error code in a TResult body, while dispatch
 * failures answer 500.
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
    /// Only lookup by id is routed here. The public action builds TaskParams and queues the private
    /// worker, which creates the BLL and wraps its result.
    /// </summary>
    public class ContractsMain_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/ContractsMain/{id}")]
        [ResponseType(typeof(TResult<ContractsMain>))]
        [ActionSwaggerDescription("Lojistik/Satış|Bağlantı|Kayıt", "")]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // The id is stored as a raw string under "id"; BaglantiAnaBll reads it from the
                // task parameters, since nothing else is passed to it.
                taskParameters.Add("id", id);

                // Passes the caller's JLogin from the "auth" entry to the pool and blocks on
                // GetResult until GetInternalById returns.
                return (HttpResponseMessage)((IWorkItemResult<object>)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParameters, taskParameters.Get("auth") as JLogin, false)).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Runs on the pool thread. A new BaglantiAnaBll is built per request, and its
        /// GetInternalById result is returned with status 200.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (taskParam.isAssigned())
            {
                try
                {
                    BaglantiAnaBll _bll = new BaglantiAnaBll(taskParam);
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, _bll.GetInternalById());
                }
                catch (Exception ex)
                {
                    // An exception is reported as 200 with a TResult<ContractsMain> carrying
                    // ErrorCode.CatchException, so the body type matches a successful lookup.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<ContractsMain>(ErrorCode.CatchException, ex));
                }
            }
            else
            {
                // Rejected or non-TaskParams input ends with a 500.
                return ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }

        }

        /// <summary>
        /// Servis Tanıtıcı Bilgisinin Okuyan Metod
        /// </summary>
        /// <returns>ContractsMain</returns>
        [HttpGet]
        [Route("api/v2/definitions/ContractsMain")]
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

                // Builds the description from the ContractsMain type via ModelCommon, on the
                // request thread and without a login.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ContractsMain)));

            }
            catch (Exception e)
            {
                // The failure stays at status 200 and is carried in a TResult<string> with
                // ErrorCode.CatchException.
                return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<string>(ErrorCode.CatchException, e));
            }

        }

        /// <summary>
        /// Servis Tanıtıcı Bilgisini Okuyan Metod
        /// </summary>
        /// <returns>ContractsMain</returns>
        [HttpGet]
        [Route("api/v2/services/ContractsMain")]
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
                // HttpResponseMessage. Any exception becomes a 500.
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
            if (taskParam.isAssigned())
            {

                try
                {
                    // The literal service name "ContractsMain" and version "v2" select which
                    // stored description is returned.
                    string swager = SwaggerHelper.Self.GetServiceDescription("ContractsMain", "v2", taskParam);
                    // An unassigned description string leads to 404.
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
                    // This catch answers with a real 500, and its body is only the exception
                    // message.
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
