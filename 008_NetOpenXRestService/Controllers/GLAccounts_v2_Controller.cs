/*
 * Serves the GLAccounts resource over HTTP for version 2 of the API: list, fetch by id, create,
 * update and delete, plus two endpoints without login that describe the model and the service.
 * Each authorized action builds a TaskParams bag from the base controller and adds the route id
 * and the body where it has them. It then queues a private worker on the shared ThreadPoolManager
 * and blocks until that worker's HttpResponseMessage is ready. Each worker wraps the same bag in a
 * MuPlanBll and calls its method of the same name. Create, update and delete first check for an
 * open transaction; if one exists, they only record the call instead of running it.
 */
using Amib.Threading;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Base;
using static NetOpenX.Rest.Core.Models.ModelCommon;
using System.Net.Http.Formatting;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Relies on BaseController for GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin,
    /// AddTransaction and the Return helpers, none of which are defined here.
    /// </summary>
    public class GLAccounts_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/GLAccounts")]
        [ResponseType(typeof(TSelectData<GLAccounts>))]
        [ActionSwaggerDescription("Muhasebe|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The bag comes from the base controller, and its "auth" entry is read back on the
                // next line as the caller's login.
                var parameters = GetTaskParam;
                // The login goes along with the work item; the cast uses as, so a missing or
                // differently typed "auth" entry gives null rather than throwing here.
                var task = ThreadPoolManager.Self.QueueWorkItem(GetInternal, parameters, parameters.Get("auth") as Core.Models.OAuth.JLogin);

                // GetResult waits for the worker, so the request thread stays blocked until
                // MuPlanBll finishes. Every worker path returns an HttpResponseMessage, which is
                // what lets this cast hold.
                return (HttpResponseMessage)task.GetResult();
            }
            catch (Exception ex)
            {
                // Reached only when queuing or waiting throws; exceptions from MuPlanBll are
                // caught inside the worker and never get here.
                return ReturnInternalServerError(ex);
            }
        }


        [HttpGet]
        [Authorize]
        [Route("api/v2/GLAccounts/{id}")]
        [ResponseType(typeof(TResult<GLAccounts>))]
        [ActionSwaggerDescription("Muhasebe|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                var parameters = GetTaskParam;
                // The id must be in the bag before queuing, because the worker passes on only the
                // bag, not this method argument.
                parameters.Add("id", id);
                var task = ThreadPoolManager.Self.QueueWorkItem(GetInternalById, parameters, parameters.Get("auth") as Core.Models.OAuth.JLogin);

                return (HttpResponseMessage)task.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [HttpPost]
        [Authorize]
        [Route("api/v2/GLAccounts")]
        [ResponseType(typeof(TResult<GLAccounts>))]
        [ActionSwaggerDescription("Muhasebe|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(GLAccounts restRecord)
        {
            try
            {
                var parameters = GetTaskParam;
                // The body travels on under the "dto" key; a request without a body leaves
                // restRecord null, and it is stored as it is.
                parameters.Add("dto", restRecord);

                // Inside an open transaction the write is deferred: nothing reaches MuPlanBll now,
                // and the client gets 200 with PostSuccessButInTransaction instead of the saved
                // record.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified type name and FunctionName a method on
                    // that type, both as plain strings, so the compiler won't catch a rename of
                    // MuPlanBll or its PostInternal. The whole bag, with auth and dto, is kept
                    // with the entry.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MuPlanBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = parameters, ReturnValue = "TResult<GLAccounts>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.PostSuccessButInTransaction));
                }

                // Outside a transaction the write runs at once on the pool, the same way as the
                // reads.
                var task = ThreadPoolManager.Self.QueueWorkItem(PostInternal, parameters, parameters.Get("auth") as Core.Models.OAuth.JLogin);

                return (HttpResponseMessage)task.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [HttpPut]
        [Authorize]
        [Route("api/v2/GLAccounts/{id}")]
        [ResponseType(typeof(TResult<GLAccounts>))]
        [ActionSwaggerDescription("Muhasebe|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, GLAccounts restRecord)
        {
            try
            {
                var parameters = GetTaskParam;
                // Put needs both keys: the route id for the record and dto for the new values, and
                // both must be set before the bag is queued or stored.
                parameters.Add("id", id);
                parameters.Add("dto", restRecord);

                if (IsTransactionBegin)
                {
                    // Same deferral as Post, recorded under MuPlanBll's PutInternal.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MuPlanBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = parameters, ReturnValue = "TResult<GLAccounts>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.PostSuccessButInTransaction));
                }

                var task = ThreadPoolManager.Self.QueueWorkItem(PutInternal, parameters, parameters.Get("auth") as Core.Models.OAuth.JLogin);

                return (HttpResponseMessage)task.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        [HttpDelete]
        [Authorize]
        [Route("api/v2/GLAccounts/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Muhasebe|Kayıt", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                var parameters = GetTaskParam;
                parameters.Add("id", id);

                // Delete is deferred the same way; its stored bag carries the id but no dto.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.MuPlanBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = parameters, ReturnValue = "TResult<GLAccounts>" });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.PostSuccessButInTransaction));
                }

                var task = ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, parameters, parameters.Get("auth") as Core.Models.OAuth.JLogin);

                return (HttpResponseMessage)task.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }


        /// <summary>
        /// Runs on a pool thread. A business failure still yields HTTP 200, with BuseinessError and
        /// the exception inside the TSelectData body, so clients must check the body, not the
        /// status, to see it.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            // The as cast turns anything other than a TaskParams into null, and the isAssigned
            // check then sends that case to a 500 from ReturnError.
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    // MuPlanBll gets the whole bag, so everything GetTaskParam placed there is
                    // available to the list call.
                    return Request.CreateResponse(HttpStatusCode.OK, new MuPlanBll(parameters).GetInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Same pattern as GetInternal, but failures are wrapped in TResult&lt;GLAccounts&gt;,
        /// matching the single-record response type.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MuPlanBll(parameters).GetInternalById());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for the create path, also named in deferred transaction entries; a failed save
        /// comes back as 200 with BuseinessError in a TResult&lt;GLAccounts&gt;.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MuPlanBll(parameters).PostInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for update; MuPlanBll receives the bag that Put filled with "id" and "dto".
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MuPlanBll(parameters).PutInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<GLAccounts>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Worker for delete; its error body is a TResult&lt;string&gt;, matching the Delete
        /// action's declared response type.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MuPlanBll(parameters).DeleteInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// There is no [Authorize] here or on GetServiceSwagger, so both answer without a login.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/GLAccounts")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                var parameters = GetUnAuthTaskParam;

                // The description is built from the GLAccounts type by the
                // GetRestObjectDescription extension, not through MuPlanBll.
                return Request.CreateResponse(HttpStatusCode.OK, typeof(GLAccounts).GetRestObjectDescription());
            }
            catch (Exception ex)
            {
                // A failure here is also reported as 200, with BuseinessError in the body.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(Core.Helper.ErrorHelper.ErrorCode.BuseinessError, ex));
            }
        }

        [HttpGet]
        [Route("api/v2/services/GLAccounts")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var unAuthParameters = GetUnAuthTaskParam;

                // Unlike the resource actions, this runs directly on the request thread rather
                // than through ThreadPoolManager.
                return (HttpResponseMessage)GetInternalSwagger(unAuthParameters);

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Looks up the service description under the resource name GLAccounts and version "v2",
        /// using the bag without login.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var parameters = taskParameters as TaskParams;

            if (parameters.isAssigned())
            {
                try
                {
                    string serviceDescription = SwaggerHelper.Self.GetServiceDescription(nameof(GLAccounts), "v2", parameters);
                    // An unassigned description means none is known for this resource and version,
                    // so the client gets 404 rather than an empty document.
                    if (serviceDescription.isAssigned())
                        return ReturnStringResponse(serviceDescription);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // Unlike the business workers, a failure here uses a real 500 status, with
                    // only the exception message as the body.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }
    }
}
