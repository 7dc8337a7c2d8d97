/*
 * Exposes REST endpoints for check and promissory note main records under
 * api/v2/CheckAndPNotesMain. Records can be read by id, by a parameter object or by document type,
 * created, and deleted by id or by a parameter object; two more routes need no login and return
 * descriptions. Each authorized action builds a TaskParams bag from the base controller and adds
 * its input under "id" or "dto". It then queues a private worker on ThreadPoolManager with the
 * bag's "auth" login and waits on GetResult for the HttpResponseMessage. Every worker passes the
 * bag to a new CekSenetAnaBll and wraps the result in a 200 response, so BLL failures reach the
 * client as an error code in the body rather than as an HTTP status.
 */
using Amib.Threading;
using Newtonsoft.Json.Linq;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Model.Enums;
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
    /// The class declares no fields of its own, so all per-request state sits in the TaskParams bag
    /// each action builds; the workers read only that bag and the controller's Request.
    /// </summary>
    public class CheckAndPNotesMain_v2_Controller : Core.Base.BaseController
    {        
		
        #region GET 
        [HttpGet]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/{id}")]
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(string id)
        {
            try
            {
                // The bag is read back for "auth" when the work item is queued; if that entry is
                // missing or is not a JLogin, the as-cast passes null to the queue call.
                TaskParams _param = GetTaskParam;
                _param.Add("id", id);
                // The worker runs on a pool thread, but the action waits on GetResult, so the
                // client still gets the record in this same response; the object result is cast
                // back to HttpResponseMessage, which every worker path returns.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                // Worker-side BLL exceptions are already turned into 200 responses, so this mainly
                // handles failures in building the bag, queueing or waiting for the result.
                return ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region POST 
        [HttpPost]
        [Authorize]        
        [Route("api/v2/CheckAndPNotesMain")]        
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Post(Model.NetOpenX.CheckAndPNotesMain restRecord)
        {
            try
            {
                TaskParams _param = GetTaskParam;
                _param.Add("dto", restRecord);
                // While a transaction is open, the insert is not run now; it is recorded with the
                // BLL's assembly-qualified type name, its method name and this same bag.
                if (IsTransactionBegin)
                {
                    AddTransaction(
                        new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.CekSenetAnaBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "PostInternal",
                            Param = _param,
                            ReturnValue = "TResult<CheckAndPNotesMain>"
                        });

                    // In this branch no BLL call happens, so instead of a saved record the client
                    // gets a 200 whose body holds POST_VALUE_IS_NOT_SET.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.POST_VALUE_IS_NOT_SET));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region DELETE 
        [HttpDelete]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/{id}")]        
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Delete(string id)
        {
            try
            {
                TaskParams _param = GetTaskParam;
                _param.Add("id", id);
                // The transaction handling matches Post: the delete is recorded with FunctionName
                // "DeleteInternal" and the bag carrying the id, and the client gets an immediate
                // 200 with POST_VALUE_IS_NOT_SET.
                if (IsTransactionBegin)
                {
                    AddTransaction(
                        new TransactionItem()
                        {
                            ClassName = "NetOpenX.Rest.Dorlevel.CekSenetAnaBll,NetOpenX.Rest.Dorlevel",
                            FunctionName = "DeleteInternal",
                            Param = _param,
                            ReturnValue = "TResult<CheckAndPNotesMain>"
                        });

                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.POST_VALUE_IS_NOT_SET));
                }
                else
                    return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        #endregion

        #region REST METHODS 
        /// <summary>
        /// This worker takes the bag as object to fit the pool's work-item delegate, so the as-cast
        /// yields null for anything that is not a TaskParams. In that case no BLL object is built
        /// and a 500 is returned through ReturnError.
        /// </summary>
        private object GetInternalById(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).GetInternalById());
                }
                catch (Exception ex)
                {
                    // A BLL exception becomes a 200 whose TResult carries EXCEPTION_OCCURED
                    // together with the exception, so callers must check the body's error code,
                    // not just the HTTP status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Create worker; the posted record travels in the bag under "dto", and whatever
        /// PostInternal reports is sent back with status 200.
        /// </summary>
        private object PostInternal(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {                    
                  return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).PostInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        /// <summary>
        /// Delete worker; it has the same shape as the read worker, but its error body is
        /// TResult&lt;string&gt;, which matches the delete routes' declared response type.
        /// </summary>
        private object DeleteInternal(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).DeleteInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region SWAGGER
        /// <summary>
        /// This route has no Authorize attribute and, unlike the record actions, runs inline rather
        /// than on the pool. It returns the model description that
        /// ModelCommon.GetRestObjectDescription builds from the CheckAndPNotesMain type. An
        /// exception here also comes back as a 200 carrying EXCEPTION_OCCURED.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/CheckAndPNotesMain")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Describe()
        {
            try
            {
                TaskParams _param = GetUnAuthTaskParam;
                return Request.CreateResponse(HttpStatusCode.OK, Core.Models.ModelCommon.GetRestObjectDescription(typeof(Model.NetOpenX.CheckAndPNotesMain)));
            }
            catch (Exception ex)
            {
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
            }
        }
        /// <summary>
        /// Runs GetInternalSwagger directly on the request thread, with a bag from
        /// GetUnAuthTaskParam, because this route carries no Authorize attribute.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/CheckAndPNotesMain")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        /// <summary>
        /// Services model description
        /// </summary>
        /// <returns>Create "array of method" and "model definitions" of services of controller</returns>
        public HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                TaskParams _param = GetUnAuthTaskParam;
                return (HttpResponseMessage)GetInternalSwagger(_param);
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalSwagger(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    // The description is looked up by the literal resource name and version that
                    // this controller's routes use.
                    string swaggerCallDescription = SwaggerHelper.Self.GetServiceDescription("CheckAndPNotesMain", "v2", _param);

                    // An unassigned description maps to 404; a found one is sent as a string body
                    // through ReturnStringResponse.
                    if (swaggerCallDescription.isAssigned())
                    {
                        return ReturnStringResponse(swaggerCallDescription);
                    }                    
                    else
                    {
                        return ReturnError(HttpStatusCode.NotFound);
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the record workers, an exception here yields a real 500 status, and
                    // the body holds only the exception message.
                    return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion

        #region GET BY PARAM

        /// <summary>
        /// Uses POST so that a CheckAndPNotesMainParam object can travel in the request body; it
        /// reaches the worker under "dto". This action has no transaction branch and always queues
        /// the read at once.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/Details")]
        [ResponseType(typeof(TResult<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(CheckAndPNotesMainParam restParam)
        {
            try
            {
                TaskParams _param = GetTaskParam;
                _param.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternalByParam(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    // Calls the BLL's GetInternalById, the same method as the id route; the
                    // difference lies in the bag, which holds the parameter object under "dto"
                    // rather than an "id" entry.
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).GetInternalById());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        #endregion

        #region DELETE BY PARAM 
        /// <summary>
        /// Deletes by a parameter object sent in the POST body rather than by a route id. There is
        /// no IsTransactionBegin check here, so the delete is queued and run at once even while a
        /// transaction is open.
        /// </summary>
        [HttpPost]
        [Authorize]        
        [Route("api/v2/CheckAndPNotesMain/Delete")]        
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(CheckAndPNotesMainParam restParam)
        {
            try
            {
                TaskParams _param = GetTaskParam;
                _param.Add("dto", restParam);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object DeleteInternalByParam(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    // Same BLL DeleteInternal call as the id route, but the selection arrives as
                    // the parameter object stored under "dto" in the bag.
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).DeleteInternal());
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        #endregion
        #region GET PROCEDURE
        /// <summary>
        /// Lists records for one document type; this route has no id segment, and the declared
        /// result is a TSelectData list rather than a single TResult record.
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/CheckAndPNotesMain/")]
        [ResponseType(typeof(TSelectData<Model.NetOpenX.CheckAndPNotesMain>))]
        [ActionSwaggerDescription("Finans|Çek Senet|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage Get(JTCekSenType docType)
        { 
            try
            {
                TaskParams _param = GetTaskParam;
                // The document type is stored under "dto", the same key the parameter routes use
                // for their request objects.
                _param.Add("dto", docType);
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, _param, _param.Get("auth") as Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }
        private object GetInternal(object taskParameters)
        {
            TaskParams _param = taskParameters as TaskParams;
            if (_param.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.CekSenetAnaBll(_param).GetInternal());
                }
                catch (Exception ex)
                {
                    // The error wrapper here is TSelectData rather than TResult, so a failure body
                    // keeps the list shape declared for this route.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<Model.NetOpenX.CheckAndPNotesMain>(ErrorHelper.ErrorCode.EXCEPTION_OCCURED, ex));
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
