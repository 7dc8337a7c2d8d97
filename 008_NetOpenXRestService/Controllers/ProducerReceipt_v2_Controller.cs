/*
 * Serves producer receipt records over HTTP under api/v2/ProducerReceipt: GET reads records, POST
 * saves one, ReadLastNumber returns a number for a customer code, and two routes without Authorize
 * describe the model and the service. Each authorized action builds a TaskParams from the request,
 * queues a private worker on ThreadPoolManager with the caller's JLogin, waits for it, and casts
 * the result back to HttpResponseMessage. The workers hand the same TaskParams to a new
 * MustahsilBll and wrap what it returns. A failure inside the business layer comes back as status
 * 200 with ErrorCode.Unknown in the body. A 500 comes only from a missing TaskParams or a failure
 * outside the workers.
 */
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using System;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Holds no fields, so each request is handled only through the TaskParams it builds.
    /// </summary>
    public class ProducerReceipt_v2_Controller : BaseController
    {
        #region Public Methods

        [HttpGet]
        [Authorize]
        [ResponseType(typeof(TSelectData<ProducerReceipt>))]
        [Route("api/v2/ProducerReceipt")]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        
        
        public HttpResponseMessage Get()
        {

   
try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The "auth" entry is handed to the pool as a JLogin so the worker runs for the
                // calling user; if that entry is not a JLogin, the `as` cast passes null.
                var thr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternal), taskParameters, taskParameters.Get("auth") as JLogin);
                // GetResult blocks until the worker finishes. The cast holds because every path in
                // GetInternal returns an HttpResponseMessage.
                return (HttpResponseMessage)thr.GetResult();
            }
            catch (Exception er)
            {
                // Only failures while queuing or waiting reach here; exceptions inside GetInternal
                // are caught there and sent with status 200.
                return ReturnInternalServerError(er);
            }
        }
        [HttpPost]
        [Authorize]
        [ResponseType(typeof(TResult<ProducerReceipt>))]
        [Route("api/v2/ProducerReceipt")]
        [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(ProducerReceipt restRecord)
        {
            try
            {
                TaskParams taskParameters = this.GetTaskParam;
                // The record is stored under "dto" so that one TaskParams carries both the request
                // context and the payload, either to the worker or into the deferred transaction.
                taskParameters.Add("dto", restRecord);
                // Inside an open transaction nothing is saved now. The item names MustahsilBll's
                // PostInternal by its assembly-qualified type name and keeps the parameters. The
                // client gets 200 with ErrorCode.Transaction instead of a saved record.
                if (this.IsTransactionBegin)
                {
                    AddTransaction(new TransactionItem
                    {
                        ClassName = "NetOpenX.Rest.Dorlevel.MustahsilBll,NetOpenX.Rest.Dorlevel",
                        FunctionName = "PostInternal",
                        Param = taskParameters,
                        ReturnValue = "TResult<ProducerReceipt>"
                    });
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.Transaction));
                }
                // Without a transaction the save runs at once on the pool, the same way Get does.
                var thr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(PostInternal), taskParameters, taskParameters.Get("auth") as JLogin);
                return (HttpResponseMessage)thr.GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region Private Methods

        private object GetInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            // If the argument was not a TaskParams, the cast gives null, this check fails, and the
            // method falls through to the 500 below.
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParam).GetInternal());
                }
                catch (Exception er)
                {
                    // A business-layer exception still returns 200, so callers must read the error
                    // code in the TSelectData body rather than the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ProducerReceipt>(ErrorHelper.ErrorCode.Unknown, er));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }

        private object PostInternal(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            // Same guard as GetInternal: an argument that is not a TaskParams leads to a 500.
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParam).PostInternal());
                }
                catch (Exception er)
                {
                    // The error is wrapped in the same TResult<ProducerReceipt> type that a
                    // successful save returns, so the response has the same body type either way.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<ProducerReceipt>(ErrorHelper.ErrorCode.Unknown, er));
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion

        #region Desribe
        [HttpGet]
        [ResponseType(typeof(JObject))]
        [Route("api/v2/definitions/ProducerReceipt")]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                // The unauthenticated parameters are fetched but not used; the description depends
                // only on the ProducerReceipt type.
                TaskParams taskParameters = this.GetUnAuthTaskParam; ;
                return Request.CreateResponse(HttpStatusCode.OK, NetOpenX.Rest.Core.Models.ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ProducerReceipt)));
            }
            catch (Exception ex)
            {
                // Failures return 200 with a TResult<string>, not the JObject declared for this
                // route.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unknown, ex));
            }
        }

        [HttpGet]
        [ResponseType(typeof(JObject))]
        [Route("api/v2/services/ProducerReceipt")]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams taskParameters = this.GetUnAuthTaskParam;
                // Unlike the authorized actions, this runs directly on the request thread, with no
                // pool and no login.
                return (HttpResponseMessage)GetInternalSwagger(taskParameters);
            }
            catch (Exception er)
            {
                return ReturnInternalServerError(er);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams taskParam = taskParameters as TaskParams;
            if (UtiliyExtentions.isAssigned(taskParam))
            {
                try
                {
                    // The service name and version are fixed here and must match the route prefix
                    // api/v2/.../ProducerReceipt.
                    string content = SwaggerHelper.Self.GetServiceDescription("ProducerReceipt", "v2", taskParam);
                    // An unassigned result becomes a 404 rather than an empty body.
                    if (UtiliyExtentions.isAssigned(content))
                        return ReturnStringResponse(content);
                    else
                        return ReturnError(HttpStatusCode.NotFound);
                }
                catch (Exception ex)
                {
                    // This is the only worker that reports an exception as 500 and sends just the
                    // message text.
                    return Request.CreateResponse<string>(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            return ReturnError(HttpStatusCode.InternalServerError);
        }
        #endregion


[HttpGet]
       [Authorize]
       [ResponseType(typeof(TResult<string>))]
       [Route("api/v2/ProducerReceipt/ReadLastNumber")]
       [ActionSwaggerDescription("Lojistik/Satış|Mustahsil|İşlemler", "")]
       [SwaggerResponse(HttpStatusCode.InternalServerError)]
       [SwaggerResponse(HttpStatusCode.BadRequest)]
       [SwaggerResponse(HttpStatusCode.Unauthorized)]
       [SwaggerResponse(HttpStatusCode.NotFound)]
       public HttpResponseMessage ReadLastNumber(string customerCode)
       {
           try
           {
               TaskParams taskParameters = this.GetTaskParam;
               // The customer code goes under the same "dto" key the POST uses for its record, so
               // the two actions put different types in that entry.
               taskParameters.Add("dto", customerCode);
               // Follows the same queue-and-wait path as Get, with the caller's JLogin.
               var thr = ThreadPoolManager.Self.QueueWorkItem(new Func<object, object>(GetInternalReadLastNumber), taskParameters, taskParameters.Get("auth") as JLogin);
               return (HttpResponseMessage)thr.GetResult();
           }
           catch (Exception er)
           {
               return ReturnInternalServerError(er);
           }
       }

       private object GetInternalReadLastNumber(object taskParameters)
       {
           TaskParams taskParam = taskParameters as TaskParams;
           if (UtiliyExtentions.isAssigned(taskParam))
           {
               try
               {
                   // Only TaskParams is given to MustahsilBll, so the customer code reaches
                   // ReadLastNumber through the "dto" entry.
                   return Request.CreateResponse(HttpStatusCode.OK, new MustahsilBll(taskParam).ReadLastNumber());
               }
               catch (Exception er)
               {
                   // As in the other workers, an error comes back with status 200 inside a
                   // TResult<string> carrying ErrorCode.Unknown.
                   return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.Unknown, er));
               }
           }
           return ReturnError(HttpStatusCode.InternalServerError);
       }
    }
}
