/*
 * Serves four authorized query endpoints, GET and POST on api/v2/Queries and on
 * api/v2/Queries/NetRS, and passes each one's work to a matching QueryBll method. Each public
 * action takes the TaskParams from the base controller; the POST actions also add the request body
 * under "dto". If a transaction is open, the action records a TransactionItem that names the
 * QueryBll method and returns at once. Otherwise it queues a private worker on ThreadPoolManager
 * with the caller's login and blocks until the worker's response is ready. Workers report failures
 * inside QueryBll as 200 responses that carry ExceptionError, while failures in the action itself
 * go to ReturnInternalServerError.
 */
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;
using System.Web.Http.Description;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Adds no state of its own; each action depends on GetTaskParam, IsTransactionBegin and
    /// AddTransaction from BaseController.
    /// </summary>
    public class Queries_v2_Controller :BaseController
    {


        [HttpGet]
        [Authorize]
        [Route("api/v2/Queries")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(  )
        {
            
          
            try
            {
           
                // Holds the request context that every later step uses: the transaction entry, the
                // worker argument and the "auth" login.
                TaskParams p = GetTaskParam;
                // While a transaction is open, the query is recorded instead of run.
                if (IsTransactionBegin)
                {
                    // ClassName is an assembly-qualified "type,assembly" string and FunctionName
                    // names the QueryBll method. Both must match real members of QueryBll for the
                    // recorded item to resolve.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.QueryBll,NetOpenX.Rest.Dorlevel", FunctionName = "GetInternal", Param = p, ReturnValue = "TResult<ARPs>" });
                    // The 200 response carries only the Done_But_No_Return_Value code and no query
                    // rows.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.Done_But_No_Return_Value));
                }
                else
                {
                    // GetResult blocks this request thread until the worker finishes. The worker
                    // returns object, so this cast needs each of its paths to produce an
                    // HttpResponseMessage. If the "auth" entry is not a JLogin, the `as` cast
                    // passes null.
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, p, p.Get("auth") as JLogin).GetResult();
                }



            }
            catch (Exception ex)
            {
                // Catches failures in reading parameters, queuing the work or waiting for it.
                // Exceptions thrown by QueryBll are handled inside the worker and do not reach
                // here.
                return ReturnInternalServerError(ex);
            }

        }

         
    

        /// <summary>
        /// Runs on the thread pool. It takes object because QueueWorkItem passes the TaskParams
        /// untyped.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            // `as` gives null rather than throwing when the argument is not a TaskParams, so the
            // check below handles that case.
            TaskParams p = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(p))
            {
                try
                {
                    // Builds a new QueryBll for this call only, so no query state is kept between
                    // requests.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.QueryBll(p).GetInternal());
                }
                catch (Exception ex)
                {
                    // Errors still return HTTP 200, so clients must read the TResult error code,
                    // not the status, to find failures.
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.ExceptionError, ex));
                }
            }
            else
            {
                // Runs only when isAssigned rejects the parameters.
                return base.ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }



        /// <summary>
        /// Same flow as Get, except the query definition comes from the request body.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Queries")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(QueryParam restParam)
        {
            
            try
            {

                TaskParams p = GetTaskParam;
                // The body is added before the branch, so both the recorded transaction item and
                // the queued worker see it under "dto".
                p.Add("dto", restParam);
                if (IsTransactionBegin)
                {
                    // The recorded item targets QueryBll.PostInternal, the same method the worker
                    // below calls.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.QueryBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = p, ReturnValue = "TResult<ARPs>" });
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.Done_But_No_Return_Value));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, p, p.Get("auth") as JLogin).GetResult();
                }

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Mirrors GetInternal but calls QueryBll.PostInternal, which reads the "dto" entry added
        /// by Post.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(p))
            {
                try
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.QueryBll(p).PostInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.ExceptionError, ex));
                }
            }
            else
            {
                return base.ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
        /// NetRS variant of the GET query, served on its own route with the same transaction and
        /// thread-pool handling.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/Queries/NetRS")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage NetRS()
        {
          
            try
            {

                TaskParams p = GetTaskParam;
                if (IsTransactionBegin)
                {
                    // FunctionName is "NetRS", the QueryBll method name, and not the controller's
                    // worker name GetInternalNetRS.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.QueryBll,NetOpenX.Rest.Dorlevel", FunctionName = "NetRS", Param = p, ReturnValue = "TResult<ARPs>" });
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.Done_But_No_Return_Value));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalNetRS, p, p.Get("auth") as JLogin).GetResult();
                }

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
           
        }

        /// <summary>
        /// Worker for NetRS. Its null check and error wrapping are the same as in GetInternal.
        /// </summary>
        private object GetInternalNetRS(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(p))
            {
                try
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.QueryBll(p).NetRS());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.ExceptionError, ex));
                }
            }
            else
            {
                return base.ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }



        /// <summary>
        /// POST form of NetRS. It carries the body under "dto" like Post.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/Queries/NetRS")]
        [ResponseType(typeof(TResult<List<JObject>>))]
        [ActionSwaggerDescription("Genel|Sorgu")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage PostNetRS(QueryParam restParam)
        {
         
            try
            {

                TaskParams p = GetTaskParam;
                // Must come before the transaction branch so the recorded item includes the body.
                p.Add("dto", restParam);
                if (IsTransactionBegin)
                {
                    // Targets QueryBll.PostNetRS, which the worker below also calls.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.QueryBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostNetRS", Param = p, ReturnValue = "TResult<ARPs>" });
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.Done_But_No_Return_Value));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternalNetRS, p, p.Get("auth") as JLogin).GetResult();
                }

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        /// <summary>
        /// Worker for PostNetRS. Its result and error handling match the other workers, so failures
        /// again return status 200.
        /// </summary>
        private object PostInternalNetRS(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (NetOpenX.Rest.Utils.UtiliyExtentions.isAssigned(p))
            {
                try
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.QueryBll(p).PostNetRS());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(System.Net.HttpStatusCode.OK, new TResult<List<JObject>>(ErrorHelper.ErrorCode.ExceptionError, ex));
                }
            }
            else
            {
                return base.ReturnError(System.Net.HttpStatusCode.InternalServerError);
            }
        }

    }
}
