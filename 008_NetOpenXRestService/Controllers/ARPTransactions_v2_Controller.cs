/*
 * Exposes REST endpoints under api/v2/ARPTransactions that list, read, create, update and delete
 * ARPTransactions records, plus two documentation endpoints. Each public action takes a TaskParams
 * bag from the base controller, adds the route id under "id" and the request body under "dto"
 * where it has them, and queues the matching private *Internal method on ThreadPoolManager
 * together with the "auth" login entry. It then blocks on GetResult and casts the result to an
 * HttpResponseMessage. Each private method builds a CariHareketBll over that same bag and wraps
 * the BLL's result in a 200 response. Post, Put and Delete first check IsTransactionBegin; when it
 * is set they only record a TransactionItem and answer TRANSACTION_BEGIN instead of running the
 * operation.
 */
using System;

using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using System.Net;
using System.Net.Http;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Dorlevel;
using NetOpenX.Rest.Service.Helper.Extensions;
using Swashbuckle.Swagger.Annotations;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// Relies on BaseController for GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin,
    /// AddTransaction and the Return* response helpers that every action here uses.
    /// </summary>
    public class ARPTransactions_v2_Controller : BaseController
    {
        [HttpGet]
        [Authorize]
        [Route("api/v2/ARPTransactions")]
        [ResponseType(typeof(TSelectData<ARPTransactions>))]
        [ActionSwaggerDescription("Finans|Cari Hareket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The parameter bag carries request context, including the "auth" entry that the
                // next line hands to the queue with the work item.
                TaskParams p = this.GetTaskParam;
                // GetResult blocks until GetInternal has run on the pool, so the action stays
                // synchronous. The cast requires the work item to return an HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, p, p.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception e)
            {
                // This catch only sees failures in queueing, waiting or casting, which become a
                // server error. Exceptions from the BLL are caught inside GetInternal and come
                // back as a 200 body.
                return this.ReturnInternalServerError(e);
            }
        }

        /// <summary>
        /// Takes and returns object so that it fits the delegate shape
        /// ThreadPoolManager.QueueWorkItem accepts. The real argument is the TaskParams built in
        /// Get.
        /// </summary>
        private object GetInternal(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            // When the bag fails the isAssigned check, the request ends with HTTP 500 rather than
            // an error body.
            if (p.isAssigned())
            {
                try
                {
                    // The BLL gets the whole bag and reads its inputs from it, so keys added by
                    // the public action must be in place before queueing.
                    CariHareketBll bll = new CariHareketBll(p);
                    return this.Request.CreateResponse(HttpStatusCode.OK, bll.GetInternal());
                }
                catch (Exception e)
                {
                    // A BLL failure still returns HTTP 200. Callers must inspect the HATA_BILINEN
                    // code and the exception carried in the TSelectData body. TSelectData is the
                    // list wrapper, while the single-record methods use TResult, as their
                    // ResponseType attributes declare.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TSelectData<ARPTransactions>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        [HttpGet]
        [Authorize]
        [Route("api/v2/ARPTransactions/{id}")]
        [ResponseType(typeof(TResult<ARPTransactions>))]
        [ActionSwaggerDescription("Finans|Cari Hareket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                TaskParams p = this.GetTaskParam;
                // The route id goes under "id", the key the BLL's GetInternalById reads from the
                // bag it is constructed with.
                p.Add("id", id);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, p, p.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception e)
            {
                return this.ReturnInternalServerError(e);
            }
        }

        private object GetInternalById(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (p.isAssigned())
            {
                try
                {
                    CariHareketBll bll = new CariHareketBll(p);
                    // Same flow as the list path, but the result and the error wrapper are
                    // TResult<ARPTransactions> for a single record.
                    return this.Request.CreateResponse(HttpStatusCode.OK, bll.GetInternalById());
                }
                catch (Exception e)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        [HttpPost]
        [Authorize]
        [Route("api/v2/ARPTransactions")]
        [ResponseType(typeof(TResult<ARPTransactions>))]
        [ActionSwaggerDescription("Finans|Cari Hareket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(ARPTransactions restRecord)
        {
            try
            {
                TaskParams p = this.GetTaskParam;
                // The posted record goes under "dto" so that both the direct path and a deferred
                // transaction replay see it through the same bag.
                p.Add("dto", restRecord);
                // In transaction mode nothing is written now. The call is stored and executed
                // later by whatever processes the transaction list.
                if (this.IsTransactionBegin)
                {
                    // The BLL type is named by an assembly-qualified string and the method by
                    // FunctionName, so renaming CariHareketBll or its PostInternal breaks deferred
                    // replay without a compile error. Param keeps this bag, including the "dto"
                    // entry.
                    this.AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.CariHareketBll,NetOpenX.Rest.Dorlevel", FunctionName = "PostInternal", Param = p, ReturnValue = "TResult<ARPTransactions>" });
                    // The client only gets the TRANSACTION_BEGIN code here, with no saved record,
                    // because the write has been queued and not performed.
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.TRANSACTION_BEGIN));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, p, p.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult();
                }
            }
            catch (Exception e)
            {
                return this.ReturnInternalServerError(e);
            }
        }

        private object PostInternal(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (p.isAssigned())
            {
                try
                {
                    CariHareketBll bll = new CariHareketBll(p);
                    // Runs only outside transaction mode. The BLL result is returned as is, inside
                    // a 200 response.
                    return this.Request.CreateResponse(HttpStatusCode.OK, bll.PostInternal());
                }
                catch (Exception e)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        [HttpPut]
        [Authorize]
        [Route("api/v2/ARPTransactions/{id}")]
        [ResponseType(typeof(TResult<ARPTransactions>))]
        [ActionSwaggerDescription("Finans|Cari Hareket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Put(string id, ARPTransactions restRecord)
        {
            try
            {
                TaskParams p = this.GetTaskParam;
                // Put needs both keys: "id" picks the record and "dto" carries the new values. The
                // deferred path keeps both in Param.
                p.Add("id", id);
                p.Add("dto", restRecord);
                if (this.IsTransactionBegin)
                {
                    // As in Post, FunctionName must match a public method name on the BLL for the
                    // deferred call to resolve.
                    this.AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.CariHareketBll,NetOpenX.Rest.Dorlevel", FunctionName = "PutInternal", Param = p, ReturnValue = "TResult<ARPTransactions>" });
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.TRANSACTION_BEGIN));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PutInternal, p, p.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult();
                }
            }
            catch (Exception e)
            {
                return this.ReturnInternalServerError(e);
            }
        }

        private object PutInternal(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (p.isAssigned())
            {
                try
                {
                    CariHareketBll bll = new CariHareketBll(p);
                    return this.Request.CreateResponse(HttpStatusCode.OK, bll.PutInternal());
                }
                catch (Exception e)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        [HttpDelete]
        [Authorize]
        [Route("api/v2/ARPTransactions/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Cari Hareket|Kayıt", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams p = this.GetTaskParam;
                // Delete sends no body, so the bag only gets "id".
                p.Add("id", id);
                if (this.IsTransactionBegin)
                {
                    this.AddTransaction(new TransactionItem { ClassName = "NetOpenX.Rest.Dorlevel.CariHareketBll,NetOpenX.Rest.Dorlevel", FunctionName = "DeleteInternal", Param = p, ReturnValue = "TResult<ARPTransactions>" });
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<ARPTransactions>(ErrorHelper.ErrorCode.TRANSACTION_BEGIN));
                }
                else
                {
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, p, p.Get("auth") as Core.Models.OAuth.JLogin, false).GetResult();
                }
            }
            catch (Exception e)
            {
                return this.ReturnInternalServerError(e);
            }
        }

        private object DeleteInternal(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (p.isAssigned())
            {
                try
                {
                    CariHareketBll bll = new CariHareketBll(p);
                    // On success the body is whatever DeleteInternal returns. The error path below
                    // uses TResult<string>, as declared by the action's ResponseType.
                    return this.Request.CreateResponse(HttpStatusCode.OK, bll.DeleteInternal());
                }
                catch (Exception e)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }

#region Modeller
        [HttpGet]
        [Route("api/v2/definitions/ARPTransactions")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams p = this.GetUnAuthTaskParam;
                // Builds the JSON description from the ARPTransactions type itself through
                // ModelCommon, so it tracks that model's shape. The action has no Authorize
                // attribute.
                return this.Request.CreateResponse<object>(HttpStatusCode.OK, ModelCommon.GetRestObjectDescription(typeof(ARPTransactions)));
            }
            catch (Exception e)
            {
                // As in the CRUD methods, a failure here is still reported with HTTP 200 and an
                // error body.
                return this.Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.HATA_BILINEN, e));
            }
        }
#endregion

#region Swagger
        [HttpGet]
        [Route("api/v2/services/ARPTransactions")]
        [ResponseType(typeof(Newtonsoft.Json.Linq.JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams p = this.GetUnAuthTaskParam;
                // Called directly on the request thread, not through ThreadPoolManager as the CRUD
                // actions are.
                return (HttpResponseMessage)this.GetInternalSwagger(p);
            }
            catch (Exception e)
            {
                return this.ReturnInternalServerError(e);
            }
        }

        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams p = taskParameters as TaskParams;
            if (p.isAssigned())
            {
                try
                {
                    // The service name and version strings must match this controller's route
                    // ("ARPTransactions", "v2") for the helper to find the description.
                    string sawg = Helper.SwaggerHelper.Self.GetServiceDescription("ARPTransactions","v2",p);
                    // An unassigned result means no description exists for this service and
                    // version, so the endpoint answers 404.
                    if (sawg.isAssigned())
                    {
                        // The description is already a string, so it is passed to
                        // ReturnStringResponse rather than serialized as an object.
                        return this.ReturnStringResponse(sawg);
                    }
                    else
                    {
                        return this.ReturnError(HttpStatusCode.NotFound);
                    }
                    
                }
                catch (Exception e)
                {
                    // Unlike the CRUD handlers, a failure here returns HTTP 500 with only the
                    // exception message as the body.
                    return this.Request.CreateResponse(HttpStatusCode.InternalServerError, e.Message);
                }
            }
            else
            {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }
        }
#endregion

    }
}
