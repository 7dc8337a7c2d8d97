/*
 * Exposes project records over HTTP under api/v2/Project, with list, single-record, create, update
 * and delete routes and two documentation routes that carry no [Authorize]. Each CRUD action takes
 * a TaskParams from GetTaskParam and adds the route id and/or request body. It then either queues
 * a private worker on the shared thread pool and blocks until it finishes, or, for writes when a
 * transaction has been begun, records a TransactionItem and replies at once. Each worker builds a
 * ProjeBll from the same TaskParams, calls its matching method and wraps the result in a 200
 * response. Exceptions thrown by ProjeBll are also answered with 200, carrying a CLASS_EXCEPTION
 * code in the body, so clients must check the body's error code as well as the HTTP status.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;

using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;

using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.BLL;
using Amib.Threading;

using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Models.OAuth;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Relies on GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction, ReturnError,
    /// ReturnStringResponse and ReturnInternalServerError, which this class calls but does not
    /// declare here.
    /// </summary>
    public class Project_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/Project")]
        [ActionSwaggerDescription("Muhasebe|Proje|Kayıt")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.Project>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The "auth" entry of this TaskParams is read below with an `as` cast to JLogin,
                // so an entry of another type reaches the pool as null instead of throwing.
                TaskParams param = GetTaskParam;

                // GetResult blocks this request thread until GetInternal has run on the pool, so
                // the call is synchronous for the client; the worker's object result is cast back
                // to HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, param, param.Get("auth") as JLogin).GetResult();
            }
            catch (Exception ex)
            {
                // Catches failures while queuing, waiting or casting; failures inside ProjeBll are
                // handled in the worker instead and never reach this block.
                return ReturnInternalServerError(ex);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/Project/{id}")]
        [ActionSwaggerDescription("Muhasebe|Proje|Kayıt")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.Project>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams param = GetTaskParam;
                // The route value is stored as the string entry "id" without parsing or
                // validation, so any check on its form is left to ProjeBll.
                param.Add("id", id);

                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, param, param.Get("auth") as JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpPost]
        [Authorize]
        [Route("api/v2/Project")]
        [ActionSwaggerDescription("Muhasebe|Proje|Kayıt")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.Project>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Post([FromBody]NetOpenX.Rest.Model.NetOpenX.Project restRecord)
        {
            try
            {
                TaskParams param = GetTaskParam;
                // The bound body is stored under "dto" as given; if model binding produced null,
                // null is what ProjeBll receives.
                param.Add("dto", restRecord);

                // With a transaction begun, the write is deferred instead of run. The class is
                // named by an assembly-qualified string and the method by FunctionName, so the
                // compiler does not check them; keep them in step with ProjeBll's members when
                // renaming.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = param,
                        ReturnValue = "TResult<Project>"
                    });

                    // In this branch the client gets only a TRANSACTION_PROCESS_STARTED code and
                    // no record data, since the operation has been recorded rather than executed.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TRANSACTION_PROCESS_STARTED));
                }
                else
                {
                    // Without a transaction, the write runs at once on the pool, following the
                    // same queue-and-wait pattern as the GET actions.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, param, param.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpPut]
        [Authorize]
        [Route("api/v2/Project/{id}")]
        [ActionSwaggerDescription("Muhasebe|Proje|Kayıt")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.Project>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, [FromBody]NetOpenX.Rest.Model.NetOpenX.Project restRecord)
        {
            try
            {
                TaskParams param = GetTaskParam;
                // Both the route id and the body go to ProjeBll; if the body also holds an
                // identifier, deciding between the two is up to PutInternal there.
                param.Add("id", id);
                param.Add("dto", restRecord);

                // Same deferral rule as Post, naming PutInternal as the method to run.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PutInternal",
                        Param = param,
                        ReturnValue = "TResult<Project>"
                    });

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TRANSACTION_PROCESS_STARTED));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, param, param.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        [HttpDelete]
        [Authorize]
        [Route("api/v2/Project/{id}")]
        [ActionSwaggerDescription("Muhasebe|Proje|Kayıt")]
        [ResponseType(typeof(TResult<string>))]
        [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams param = GetTaskParam;
                param.Add("id", id);

                // Same deferral rule as Post, naming DeleteInternal as the method to run.
                if (IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem()
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.ProjeBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "DeleteInternal",
                        Param = param,
                        ReturnValue = "TResult<Project>"
                    });

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.TRANSACTION_PROCESS_STARTED));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, param, param.Get("auth") as JLogin).GetResult();
                }
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread but still uses this controller's Request to build the response.
        /// The `as` cast gives null when the argument is not a TaskParams; when the isAssigned
        /// check fails, the reply is a 500 from ReturnError.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams param = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(param))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.ProjeBll(param).GetInternal());
                }
                catch (Exception exc)
                {
                    // The error envelope is the list type TSelectData, matching the ResponseType
                    // declared on Get(), so clients can parse success and failure with one shape.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Same pattern as GetInternal; ProjeBll reads the record selected by the "id" entry added
        /// in Get(string).
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams param = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(param))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.ProjeBll(param).GetInternalById());
                }
                catch (Exception exc)
                {
                    // Uses the single-record envelope TResult<Project>, matching the ResponseType
                    // of Get(string id).
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Runs the create through ProjeBll.PostInternal; also the method the Post TransactionItem
        /// names for deferred execution.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams param = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(param))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.ProjeBll(param).PostInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Runs the update through ProjeBll.PutInternal, using both the "id" and "dto" entries set
        /// in Put.
        /// </summary>
        private object PutInternal(object taskParameters)
        {
            TaskParams param = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(param))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.ProjeBll(param).PutInternal());
                }
                catch (Exception exc)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.Project>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// Runs the delete through ProjeBll.DeleteInternal with only the "id" entry set.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams param = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(param))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.ProjeBll(param).DeleteInternal());
                }
                catch (Exception exc)
                {
                    // The envelope here is TResult<string>, matching the ResponseType declared on
                    // Delete.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

#region SWAGGER
		/// <summary>
		/// Returns a JSON description of the Project model built by
		/// ModelCommon.GetRestObjectDescription; the route has no [Authorize], so it needs no
		/// login.
		/// </summary>
		[HttpGet]
		[Route("api/v2/definitions/Project")]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [ResponseType(typeof(JObject))]
		[SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage Describe()
		{
			try
			{
				TaskParams param = GetUnAuthTaskParam;
				
				// Runs directly on the request thread, with no pool hop, since it reads only the
				// model type.
				return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.Project)));
			}
			catch (Exception exc)
			{
				// As in the workers, a failure is reported with status 200 and a CLASS_EXCEPTION
				// code rather than an HTTP error status.
				return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode.CLASS_EXCEPTION, exc));
			}
		}

		/// <summary>
		/// Returns the service description for the "Project" resource at version "v2", again
		/// without [Authorize].
		/// </summary>
		[HttpGet]
		[Route("api/v2/services/Project")]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [ResponseType(typeof(JObject))]
		[SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
		[SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
		public HttpResponseMessage GetServiceSwagger()
		{
			try
			{
				TaskParams param = GetUnAuthTaskParam;

				// Called directly rather than queued on the thread pool, so no login is passed
				// along.
				return (HttpResponseMessage)this.GetInternalSwagger(param);
			}
			catch (Exception ex)
			{
				return ReturnInternalServerError(ex);
			}
		}

		private object GetInternalSwagger(object taskParameters)
		{
			TaskParams param = taskParameters as TaskParams;
			if (UtiliyExtentions.isAssigned(param))
			{
				try
				{
					// The resource name and version passed here select which description
					// SwaggerHelper returns; renaming the route or version without updating them
					// would return a different or absent description.
					string jsonDescription = SwaggerHelper.Self.GetServiceDescription("Project", "v2", param);
					// A description that fails isAssigned is answered with 404, not an empty body.
					if (UtiliyExtentions.isAssigned(jsonDescription))
					{
						return ReturnStringResponse(jsonDescription);
					}
					else
					{
						return ReturnError(HttpStatusCode.NotFound);
					}
				}
				catch (Exception exc)
				{
					// Unlike the CRUD workers, an exception here gives a real 500 whose body is
					// only the exception message.
					return Request.CreateResponse(HttpStatusCode.InternalServerError, exc.Message);
				}
			}
			else
			{
				return ReturnError(HttpStatusCode.InternalServerError);
			}
		}
#endregion
    }
}
