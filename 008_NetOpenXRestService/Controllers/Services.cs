/*
 * Serves two discovery endpoints under api/v2/services, both behind Authorize. Each action queues
 * a private worker on ThreadPoolManager.Self with the caller's JLogin and waits for the
 * HttpResponseMessage that worker returns. One returns the stored swagger description for
 * "swagger", version v2, as a string. The other builds a fixed catalogue of resource paths in code
 * and takes only the version and base URL from the request. In both workers, an exception becomes
 * 500 with its message, and a parameter bag that fails isAssigned becomes a bare 500.
 */
using Amib.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Describe;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger;
using Swashbuckle.Swagger.Annotations;
using System;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    public class Services_v2_Controller : BaseController
    {
        #region Api entry point

        /// <example>
        /// api/v2/services
        /// </example>
        [HttpGet]
        [Authorize, Route("api/v2/services")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetSwagger()
        {
            try
            {
                var taskParameters = GetTaskParam;
                // The "auth" entry of the bag is passed as JLogin with the work item, and
                // GetResult waits for the worker's response before the cast.
                var threadResult = ThreadPoolManager.Self.QueueWorkItem((GetInternalSwagger), taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)threadResult.GetResult();
            }
            catch (Exception exp)
            {
                // Exceptions inside the worker are caught there, so this handles only failures of
                // queuing, waiting or the cast.
                return ReturnInternalServerError(exp);
            }
        }

        /// <summary>
        /// Runs on a pool thread; only a TaskParams bag that passes isAssigned goes on to the
        /// swagger lookup.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // Asks for the description stored under "swagger", version "v2". A result that
                    // fails isAssigned becomes 404, and a found one is returned as a raw string
                    // response.
                    var jsonResult = SwaggerHelper.Self.GetServiceDescription("swagger", "v2", param as TaskParams);
                    if (jsonResult.isAssigned())
                    {
                        return ReturnStringResponse(jsonResult);

                    }
                    else
                    {
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception exp)
                {
                    // The client gets 500 with just the exception message, not a result wrapper.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exp.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <example>
        /// api/v2/services/describe
        /// </example>
        [HttpGet, Authorize]
        [Route("api/v2/services/describe")]
        [ResponseType(typeof(ResourceApiRepository))]
        [ActionSwaggerDescription("Genel|Rest|Public", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                var taskParameters = GetTaskParam;
                // This is the same queue-and-wait path as GetSwagger, but it runs the worker that
                // builds the catalogue.
                var threadResult = ThreadPoolManager.Self.QueueWorkItem((GetInternal), taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)threadResult.GetResult();
            }
            catch (Exception exp)
            {
                return ReturnInternalServerError(exp);
            }
        }
        /// <summary>
        /// Builds the resource catalogue from literal values; only apiVersion and basePath depend
        /// on the incoming request.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            var param = taskParameters as TaskParams;
            if (param.isAssigned())
            {
                try
                {
                    // If the "query" entry is not a QueryManager, the as-cast gives null and
                    // reading qpm throws, which the catch below turns into 500.
                    var request = (param.Get("query") as QueryManager).qpm;
                    var response = new ResourceApiRepository();
                    // apiVersion and basePath echo the request's Version and Url, and resourcePath
                    // is left null.
                    response.apiVersion = request.Version;
                    response.basePath = request.Url;
                    response.resourcePath = null;



                    #region MyRegion
                    // Each block below adds one resource: path is the route that clients call,
                    // schema.href is the services URL that describes it, and operations stays
                    // null, so the details of each resource must be fetched from its href. A new
                    // resource is added by copying one block.
                    var project1 = new ResourceApi();
                    project1.path = "/api/v2/ARPs";
                    project1.description = "ARPs Operations";
                    project1.schema.href = "/api/v1/services/ARPs";
                    project1.operations = null;
                    response.apis.Add(project1);
                    #endregion
                    #region
                    var project1r = new ResourceApi();
                    project1r.path = "/api/v2/CompaniesInfo";
                    project1r.description = "CompaniesInfo Operations";
                    project1r.schema.href = "/api/v2/services/CompaniesInfo";
                    project1r.operations = null;
                    response.apis.Add(project1r);
                    #endregion
                    #region
                    var project1e = new ResourceApi();
                    project1e.path = "/api/v2/ExRates";
                    project1e.description = "ExRates Operations";
                    project1e.schema.href = "/api/v2/services/ExRates";
                    project1e.operations = null;
                    response.apis.Add(project1e);
                    #endregion
                    #region
                    var project1f = new ResourceApi();
                    project1f.path = "/api/v2/ForExs";
                    project1f.description = "ForExs Operations";
                    project1f.schema.href = "/api/v2/services/ForExs";
                    project1f.operations = null;
                    response.apis.Add(project1f);
                    #endregion
                    #region
                    var project1s = new ResourceApi();
                    project1s.path = "/api/v2/Items";
                    project1s.description = "Items Operations";
                    project1s.schema.href = "/api/v2/services/Items";
                    project1s.operations = null;
                    response.apis.Add(project1s);
                    #endregion
                    #region
                    var project1c = new ResourceApi();
                    project1c.path = "/api/v2/ItemSlips";
                    project1c.description = "ItemSlips Operations";
                    project1c.schema.href = "/api/v2/services/ItemSlips";
                    project1c.operations = null;
                    response.apis.Add(project1c);
                    #endregion
                    #region
                    var project1b = new ResourceApi();
                    project1b.path = "/api/v2/MixedReceiptsMain";
                    project1b.description = "MixedReceiptsMain Operations";
                    project1b.schema.href = "/api/v2/services/MixedReceiptsMain";
                    project1b.operations = null;
                    response.apis.Add(project1b);
                    #endregion
                    #region
                    // The public entry follows the same pattern as the data resources, with its
                    // description under /api/v2/services/public.
                    var public1 = new ResourceApi();
                    public1.path = "/api/v2/public";
                    public1.description = "public Operations";
                    public1.schema.href = "/api/v2/services/public";
                    public1.operations = null;
                    response.apis.Add(public1);
                    #endregion
                    #region
                    var project1q = new ResourceApi();
                    project1q.path = "/api/v2/Queries";
                    project1q.description = "Queries Operations";
                    project1q.schema.href = "/api/v2/services/Queries";
                    project1q.operations = null;
                    response.apis.Add(project1q);
                    #endregion
                    #region
                    // The revoke entry is listed in the same way, pointing to its own services
                    // description.
                    var revoke = new ResourceApi();
                    revoke.path = "/api/v2/revoke";
                    revoke.description = "revoke Operations";
                    revoke.schema.href = "/api/v2/services/revoke";
                    revoke.operations = null;
                    response.apis.Add(revoke);
                    #endregion
                    #region
                    // The last three blocks list OpenTransaction, CommitTransaction and
                    // RollBackTransaction as separate resources, each with its own services href.
                    var project1t = new ResourceApi();
                    project1t.path = "/api/v2/OpenTransaction";
                    project1t.description = "OpenTransaction Operations";
                    project1t.schema.href = "/api/v2/services/OpenTransaction";
                    project1t.operations = null;
                    response.apis.Add(project1t);
                    #endregion
                    #region
                    var project1u = new ResourceApi();
                    project1u.path = "/api/v2/CommitTransaction";
                    project1u.description = "CommitTransaction Operations";
                    project1u.schema.href = "/api/v2/services/CommitTransaction";
                    project1u.operations = null;
                    response.apis.Add(project1u);
                    #endregion
                    #region
                    var project1rs = new ResourceApi();
                    project1rs.path = "/api/v2/RollBackTransaction";
                    project1rs.description = "RollBackTransaction Operations";
                    project1rs.schema.href = "/api/v2/services/RollBackTransaction";
                    project1rs.operations = null;
                    response.apis.Add(project1rs);
                    #endregion
                    // The catalogue passed to ReturnResponse holds the thirteen entries added
                    // above, in the order of the Add calls.
                    return ReturnResponse<ResourceApiRepository>(response);
                }
                catch (Exception exp)
                {
                    // Any failure while building the catalogue replies 500 with the exception
                    // message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, exp.Message);
                }
            }
            else
            {
                // This is reached only when the bag fails isAssigned; the reply has no body
                // detail.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }


        #endregion
    }
}
