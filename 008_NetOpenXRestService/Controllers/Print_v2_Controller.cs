/*
 * Serves the v2 print endpoints, plus two endpoints that need no login: one describes the Print
 * model and one returns the stored service description. Each authorized POST action takes a
 * TaskParams from the base controller and stores the request body under "dto". It then queues a
 * private worker on ThreadPoolManager with the "auth" entry as JLogin and blocks until that worker
 * returns its response. Every worker builds a BasimBll from the same TaskParams and returns that
 * print method's result in a 200 response. An exception inside a worker is also returned with
 * status 200, as a TResult<byte[]> carrying ErrorHelper.ErrorCode.INTERNAL; exceptions raised in
 * the action itself go to ReturnInternalServerError.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Basım
    /// </summary>
    public class Print_v2_Controller : BaseController
    {
        #region Definition
        /// <summary>
        /// GET Definition: Print
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("api/v2/definitions/Print")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Describe()
        {
            try
            {
                TaskParams taskParameters = GetUnAuthTaskParam;
                // The body comes only from ModelCommon's description of the
                // NetOpenX.Rest.Model.NetOpenX.Print type, so nothing in the request changes it.
                return Request.CreateResponse(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.Print)));
            }
            catch (Exception ex)
            {
                // Failures here still answer with status 200 and carry the error inside a
                // TResult<string>, so callers must read the body to tell success from failure.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.INTERNAL, ex));
            }
        }
        #endregion
        #region Service
        /// <summary>
        /// GET Service: Print (v2)
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("api/v2/services/Print")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                // Uses the unauthenticated task parameters, matching this route's lack of an
                // Authorize attribute.
                TaskParams taskParameters = GetUnAuthTaskParam;
                // Unlike the print actions, the swagger worker runs directly on the request
                // thread; the cast assumes every path through GetInternalSwagger yields an
                // HttpResponseMessage.
                return (System.Net.Http.HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Takes object so it has the same shape as the queued print workers; the 'as' cast gives
        /// null for anything that is not a TaskParams.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            // When isAssigned reports false for tPars, the request ends in a 500 through
            // ReturnError instead of reaching the helper.
            if (tPars.isAssigned())
            {
                try
                {
                    // Looks up the description stored for service "Print" at version "v2", using
                    // the caller's task parameters.
                    string result = SwaggerHelper.Self.GetServiceDescription("Print", "v2", tPars);
                    // A description that isAssigned rejects is answered with 404. An exception
                    // from the helper gives a 500 whose body holds only the exception message.
                    if (result.isAssigned()) { return ReturnStringResponse(result); }
                    return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception e) { return Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message); }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// DESCRIPTION: POST Item Slips Print
        /// </summary>
        /// <remarks>VERSION: v2
        /// RequestParams: restParam
        ///</remarks>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Print/ItemSlipsPrinting")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Basım")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage ItemSlipsPrinting(ItemSlipsPrintParam restParam)
        {
            try
            {
                // GetTaskParam is the authorized counterpart of GetUnAuthTaskParam; the "auth"
                // entry read below is expected to hold the caller's JLogin.
                TaskParams taskParameters = GetTaskParam;
                // BasimBll gets the request body only through this "dto" entry, so the key must
                // match what BasimBll reads.
                taskParameters.Add("dto", restParam);
                // The work item receives the same TaskParams object that holds "dto", together
                // with the caller's JLogin taken from "auth".
                IWorkItemResult<object> workItemresult = ThreadPoolManager.Self.QueueWorkItem(GetInternalItemSlipsPrinting, taskParameters, taskParameters.Get("auth") as JLogin);
                // GetResult blocks this request thread until the worker finishes. The cast relies
                // on the worker returning an HttpResponseMessage on every path.
                return (System.Net.Http.HttpResponseMessage)workItemresult.GetResult();
            }
            catch (Exception ex)
            {
                // Reached only for exceptions thrown here, such as while building parameters or
                // queuing; exceptions from BasimBll are caught inside the worker.
                return ReturnInternalServerError(ex);
            }
        }
        /// <summary>
        /// Runs on the thread pool; the item-slip print is produced entirely by BasimBll from
        /// tPars.
        /// </summary>
        private object GetInternalItemSlipsPrinting(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            if (tPars.isAssigned())
            {
                try
                {
                    // Whatever BasimBll.ItemSlipsPrinting returns becomes the body of the 200
                    // response.
                    return (Request.CreateResponse(HttpStatusCode.OK, new BasimBll(tPars).ItemSlipsPrinting()));
                }
                catch (Exception ex)
                {
                    // A failed print still returns status 200, with an INTERNAL TResult<byte[]>
                    // body, so clients must check the error code rather than the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.INTERNAL, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// DESCRIPTION: POST GL Slips Print
        /// </summary>
        /// <remarks>VERSION: v2
        /// RequestParams: restParam
        ///</remarks>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Print/GLSlipsPrinting")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Basım")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage GLSlipsPrinting(GLSlipsPrintParam restParam)
        {
            try
            {
                // Same flow as ItemSlipsPrinting; only the body type and the BasimBll method
                // called by the worker differ.
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // The same TaskParams instance is shared by this request thread and the worker it
                // blocks on.
                IWorkItemResult<object> workItemresult = ThreadPoolManager.Self.QueueWorkItem(GetInternalGLSlipsPrinting, taskParameters,taskParameters.Get("auth") as JLogin);
                return (System.Net.Http.HttpResponseMessage)workItemresult.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalGLSlipsPrinting(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            if (tPars.isAssigned())
            {
                try
                {
                    // The GL-slip output from BasimBll is returned unchanged as the 200 body.
                    return (Request.CreateResponse(HttpStatusCode.OK, new BasimBll(tPars).GLSlipsPrinting()));
                }
                catch (Exception ex)
                {
                    // As with the other print workers, an exception becomes a 200 response with an
                    // INTERNAL error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.INTERNAL, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// DESCRIPTION: POST Check And Promissory Notes Main Print
        /// </summary>
        /// <remarks>VERSION: v2
        /// RequestParams: restParam
        ///</remarks>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Print/CheckAndPNotesMainPrinting")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Basım")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage CheckAndPNotesMainPrinting(CheckAndPNotesMainPrintParam restParam)
        {
            try
            {
                // The body type here is CheckAndPNotesMainPrintParam, stored under the same "dto"
                // key as every other print action.
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                // Queued with the caller's JLogin taken from the "auth" entry, like the other
                // print actions.
                IWorkItemResult<object> workItemresult = ThreadPoolManager.Self.QueueWorkItem(GetInternalCheckAndPNotesMainPrinting, taskParameters, taskParameters.Get("auth") as JLogin);
                return (System.Net.Http.HttpResponseMessage)workItemresult.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalCheckAndPNotesMainPrinting(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            if (tPars.isAssigned())
            {
                try
                {
                    // Runs BasimBll.CheckAndPNotesMainPrinting with the "dto" entry added by the
                    // public action.
                    return (Request.CreateResponse(HttpStatusCode.OK, new BasimBll(tPars).CheckAndPNotesMainPrinting()));
                }
                catch (Exception ex)
                {
                    // Errors keep the TResult<byte[]> shape so clients can parse success and
                    // failure the same way.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.INTERNAL, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// DESCRIPTION: POST Safe Deposits Print
        /// </summary>
        /// <remarks>VERSION: v2
        /// RequestParams: restParam
        ///</remarks>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Print/SafeDepositsPrinting")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Basım")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage SafeDepositsPrinting(SafeDepositPrintParam restParam)
        {
            try
            {
                // The SafeDepositPrintParam body goes under "dto" for
                // BasimBll.SafeDepositsPrinting to read.
                TaskParams taskParameters = GetTaskParam;
                taskParameters.Add("dto", restParam);
                IWorkItemResult<object> workItemresult = ThreadPoolManager.Self.QueueWorkItem(GetInternalSafeDepositsPrinting, taskParameters, taskParameters.Get("auth") as JLogin);
                // Blocks until the safe-deposit worker returns its response message.
                return (System.Net.Http.HttpResponseMessage)workItemresult.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalSafeDepositsPrinting(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            if (tPars.isAssigned())
            {
                try
                {
                    // The BasimBll result is sent with status 200.
                    return (Request.CreateResponse(HttpStatusCode.OK, new BasimBll(tPars).SafeDepositsPrinting()));
                }
                catch (Exception ex)
                {
                    // A failed safe-deposit print still returns 200, with the error held in the
                    // TResult body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.INTERNAL, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// DESCRIPTION: POST Statements Header Print
        /// </summary>
        /// <remarks>VERSION: v2
        /// RequestParams: restParam
        ///</remarks>
        /// <returns></returns>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Print/StatementsHeaderPrinting")]
        [ResponseType(typeof(TResult<byte[]>))]
        [ActionSwaggerDescription("Genel|Basım")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage StatementsHeaderPrinting(StatementsHeaderPrintParam restParam)
        {
            try
            {
                TaskParams taskParameters = GetTaskParam;
                // StatementsHeaderPrintParam is passed to the worker through the same "dto" key.
                taskParameters.Add("dto", restParam);
                IWorkItemResult<object> workItemresult = ThreadPoolManager.Self.QueueWorkItem(GetInternalStatementsHeaderPrinting, taskParameters, taskParameters.Get("auth") as JLogin);
                // The worker's object result is cast back to HttpResponseMessage; any other return
                // type would make this cast throw, which then reaches ReturnInternalServerError.
                return (System.Net.Http.HttpResponseMessage)workItemresult.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalStatementsHeaderPrinting(object taskParameters)
        {
            TaskParams tPars = taskParameters as TaskParams;
            if (tPars.isAssigned())
            {
                try
                {
                    // Runs BasimBll.StatementsHeaderPrinting and returns its result with status
                    // 200.
                    return (Request.CreateResponse(HttpStatusCode.OK, new BasimBll(tPars).StatementsHeaderPrinting()));
                }
                catch (Exception ex)
                {
                    // An exception during statement-header printing is also answered with 200 and
                    // an INTERNAL error code.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<byte[]>(ErrorHelper.ErrorCode.INTERNAL, ex));
                }
            }
            else return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion Service
    }
}
