/*
 * Exposes the ARPs entity over Web API at api/v2/ARPs. It offers list, single-record, create,
 * update and delete actions, plus PrimInfo, Risk and two description endpoints. Each authorized
 * public action takes a TaskParams from the base controller and adds the route id or request body
 * under the keys "id" and "dto". It then hands a private callback of the same role to
 * ThreadPoolManager.Self, along with the JLogin read from the "auth" entry. Each callback builds a
 * Dorlevel.CariBll over that same TaskParams, calls the matching method and wraps the result in a
 * 200 response. Post, Put and Delete instead record a deferred TransactionItem while the base
 * controller reports an open transaction.
 */
using Dorlevel= NetOpenX.Rest.Dorlevel;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;


//NOX_MethodUsings_SpecialStart
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Models.DTO;
//NOX_MethodUsings_SpecialEnd



using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.BLL;
using SW = Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Service.Helper;
using JObject = Newtonsoft.Json.Linq.JObject;
using HD=NetOpenX.Rest.Core.Helper.ErrorHelper.ErrorCode;
using NetOpenX.Rest.Service.Helper.Extensions;

namespace NetOpenX.Rest.Service.Controllers
{
    /// <summary>
    /// GetTaskParam, GetUnAuthTaskParam, IsTransactionBegin, AddTransaction and the ReturnError
    /// helpers come from BaseController, and every action here depends on them.
    /// </summary>
    public class ARPs_v2_Controller : NetOpenX.Rest.Core.Base.BaseController
    {

        /// <summary>
        /// This method handles HTTP GET requests for entity of type ARPs. 
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ARPs")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ARPs>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Get()
        {
            // An exception raised while building parameters, queuing the work or reading its
            // result becomes an internal-server-error response. Exceptions thrown inside CariBll
            // are already caught in GetInternal and turned into an envelope instead.
            try
            {
        
                // No id or body is added for the list call, so CariBll.GetInternal works only from
                // what GetTaskParam already holds.
                var taskParam = GetTaskParam;
                
                // One TaskParams object is both the callback argument and the source of the "auth"
                // login passed with it. The value from GetResult is cast to HttpResponseMessage,
                // so the callback has to return one.
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternal, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin ).GetResult();

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }


        /// <summary>
        /// This method handles HTTP GET requests for entity of type ARPs. 
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ARPs/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Get(string id)
        {
            try
            {
        
                // The local holds a single TaskParams instance, so the "id" added next is visible
                // to the callback that receives it.
                var taskParam = GetTaskParam;
                // The whole TaskParams goes to CariBll, so the key string "id" is the only link
                // between the route value and the business layer.
                taskParam.Add("id", id);
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalById, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin).GetResult();

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }


        /// <summary>
        /// This method handles HTTP POST requests for entity of type ARPs. 
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ARPs")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Post(NetOpenX.Rest.Model.NetOpenX.ARPs restRecord)
        {
            try
            {
        
                var taskParam = GetTaskParam;
                // The deserialized body is stored under "dto". If the request has no body,
                // restRecord is null and that null is stored as is.
                taskParam.Add("dto", restRecord);

                // While a transaction is open, the record is not written now. The call is stored
                // for later and the client gets only a pending marker.
                if(IsTransactionBegin){
                    // ClassName and FunctionName are plain strings naming CariBll with its
                    // assembly and its PostInternal method, so the compiler will not catch a
                    // rename of either. Param is the same TaskParams, including the dto.
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.CariBll,NetOpenX.Rest.Dorlevel" , FunctionName = "PostInternal" ,  Param = taskParam , ReturnValue = "TResult<ARPs>"});
                    // Answers HTTP 200 with HD.TransactionPending and no data, so the status says
                    // nothing about whether the stored write later succeeds.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.TransactionPending, null));
                }

                // With no open transaction, the create runs at once through PostInternal on the
                // thread pool.
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(PostInternal, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin ).GetResult();
        
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }


        /// <summary>
        /// This method handles HTTP PUT requests for entity of type ARPs. 
        /// </summary>
        [HttpPut]
        [Authorize]
        [Route("api/v2/ARPs/{id}")]
        [ResponseType(typeof(TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Put(string id, NetOpenX.Rest.Model.NetOpenX.ARPs restRecord)
        {
            try
            {
        
                var taskParam = GetTaskParam;
                // Both values are kept: "id" names the record and "dto" carries the new values.
                // Nothing here compares the body's own key fields with the route id.
                taskParam.Add("id", id);
                taskParam.Add("dto", restRecord);
                // Same deferral as in Post, but recorded against PutInternal.
                if(IsTransactionBegin){
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.CariBll,NetOpenX.Rest.Dorlevel" , FunctionName = "PutInternal" ,  Param = taskParam , ReturnValue = "TResult<ARPs>"});
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.TransactionPending, null));
                }

                return (System.Net.Http.HttpResponseMessage) ThreadPoolManager.Self.QueueWorkItem(PutInternal, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin ).GetResult();
        
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }

        /// <summary>
        /// This method handles HTTP DELETE requests for entity of type ARPs. 
        /// </summary>
        [HttpDelete]
        [Authorize]
        [Route("api/v2/ARPs/{id}")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Delete(string id)
        {
            try
            {
        
                var taskParam = GetTaskParam;
                // Delete has no body, so only "id" is stored. Inside a transaction the deferred
                // item names DeleteInternal.
                taskParam.Add("id",id);
                if(IsTransactionBegin){
                    AddTransaction(new TransactionItem() { ClassName = "NetOpenX.Rest.Dorlevel.CariBll,NetOpenX.Rest.Dorlevel" , FunctionName = "DeleteInternal" ,  Param = taskParam , ReturnValue = "TResult<ARPs>"});
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.TransactionPending, null));
                }

                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternal, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin).GetResult();
        
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }




        //NOXOperationContractGeneratorIgnore
        private object GetInternal(object taskParameters)
        {
            // The as-cast yields null for anything that is not a TaskParams, and that case falls
            // to the 500 branch below.
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // A new CariBll is built on every call over this request's TaskParams, so this
                    // controller keeps no business-layer object between requests.
                    var restResult = new Dorlevel.CariBll(arpBll).GetInternal(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    // Business-layer failures still return HTTP 200, with an HD.DataMismatch
                    // envelope of the list type carrying the exception. Clients must therefore
                    // read the envelope code, not just the status. Only the outer catch in Get
                    // produces a 500.
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                // Reached only when the callback argument was not a usable TaskParams.
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        //NOXOperationContractGeneratorIgnore
        private object GetInternalById(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // Same shape as GetInternal, but the result is the single-record envelope that
                    // CariBll.GetInternalById returns for the stored "id".
                    var restResult = new Dorlevel.CariBll(arpBll).GetInternalById(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    // The error envelope matches the TResult<ARPs> declared on the route, and it
                    // is again sent with status 200.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        //NOXOperationContractGeneratorIgnore
        private object PostInternal(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // Runs the create from the stored "dto" and returns whatever envelope CariBll
                    // produces.
                    var restResult = new Dorlevel.CariBll(arpBll).PostInternal(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    // A failed create still answers 200, with a DataMismatch TResult<ARPs> holding
                    // the exception.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
        //NOXOperationContractGeneratorIgnore
        private object PutInternal(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // Runs the update using the "id" and "dto" entries that Put stored.
                    var restResult = new Dorlevel.CariBll(arpBll).PutInternal(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<NetOpenX.Rest.Model.NetOpenX.ARPs>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    

        //NOXOperationContractGeneratorIgnore
        private object DeleteInternal(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    // Runs the delete for the stored "id". The error branch below uses
                    // TResult<string>, the type declared on the Delete route.
                    var restResult = new Dorlevel.CariBll(arpBll).DeleteInternal(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }


        /// <summary>
        /// Describe has no Authorize attribute, so the ARPs model description is served without a
        /// login.
        /// </summary>
        [HttpGet]
        [Route("api/v2/definitions/ARPs")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Describe()
        {
            try
            {
                var taskParam = GetUnAuthTaskParam;

                // GetRestObjectDescription receives the ARPs type itself, so the answer depends
                // only on the model class and not on any request data.
                return Request.CreateResponse(HttpStatusCode.OK, NetOpenX.Rest.Core.Models.ModelCommon.GetRestObjectDescription(typeof(NetOpenX.Rest.Model.NetOpenX.ARPs)));

            }
            catch (Exception ex)
            {
                // A failure comes back as HTTP 200 with a DataMismatch envelope, the same way
                // business-layer errors do elsewhere.
                return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
            }
        }


        /// <summary>
        /// Also served without a login. It returns the generated Swagger description of this
        /// service.
        /// </summary>
        [HttpGet]
        [Route("api/v2/services/ARPs")]
        [ResponseType(typeof(JObject))]
        [ActionSwaggerDescription("Swagger Dokümantasyon")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage GetServiceSwagger()
        {
            try
            {
                var taskParam = GetUnAuthTaskParam;
                
                // Called directly on the request thread instead of being queued on
                // ThreadPoolManager, and no login is passed.
                return (System.Net.Http.HttpResponseMessage) GetInternalSwagger(taskParam);

            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }
        /// <summary>
        /// Asks SwaggerHelper for service "ARPs" at version "v2" and turns the outcome into a
        /// response. It returns the JSON string when one is found, 404 when none is, and 500 on
        /// failure.
        /// </summary>
        private object GetInternalSwagger(object taskParameters)
        {
            var taskParams = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(taskParams))
            {
                try
                {
                    var swaggerJson = SwaggerHelper.Self.GetServiceDescription("ARPs", "v2" , taskParams);

                    if (UtiliyExtentions.isAssigned(swaggerJson))
                    {
                        return ReturnStringResponse(swaggerJson);
                    }
                    else
                    {
                        return ReturnError(HttpStatusCode.NotFound); //NOXCodeGeneratorIgnore
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the data callbacks, this catch answers with a real 500 status and the
                    // plain exception message.
                    return (System.Net.Http.HttpResponseMessage)Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    
        /// <summary>
        /// This method returns ARPsPrimInfo entity. 
        /// </summary>
        [HttpGet]
        [Authorize]
        [Route("api/v2/ARPs/PrimInfo")]
        [ResponseType(typeof(TSelectData<NetOpenX.Rest.Model.NetOpenX.ARPsPrimInfo>))]
        [ActionSwaggerDescription("Finans|Cari|Kayıt")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage PrimInfo()
        {
            try
            {
                // GET api/v2/ARPs/PrimInfo also fits the pattern api/v2/ARPs/{id}. Web API
                // attribute routing ranks the literal segment first, so the request reaches this
                // action. No id or body is added.
                var taskParam = GetTaskParam;
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalPrimInfo, taskParam , taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }

        //NOXOperationContractGeneratorIgnore
        private object GetInternalPrimInfo(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // Returns ARPsPrimInfo rows in a TSelectData envelope, and the error branch
                    // uses the same envelope type.
                    var restResult = new Dorlevel.CariBll(arpBll).GetARPsPrimInfo(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TSelectData<NetOpenX.Rest.Model.NetOpenX.ARPsPrimInfo>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }

        /// <summary>
        /// method for calculate the risk amount of arp for given date range
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ARPs/Risk")]
        [ResponseType(typeof(TResult<double>))]
        [ActionSwaggerDescription("Finans|Cari|İşlemler")] //NOXCodeGeneratorIgnore
        [SW.SwaggerResponse(System.Net.HttpStatusCode.InternalServerError)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.BadRequest)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.Unauthorized)]
        [SW.SwaggerResponse(System.Net.HttpStatusCode.NotFound)]
        public System.Net.Http.HttpResponseMessage Risk(NetOpenX.Rest.Model.Custom.ARPsRiskParam riskParam)
        {
            try
            {
                var taskParam = GetTaskParam;
                // The risk parameters arrive in the POST body and are stored under "dto", the same
                // key that record bodies use.
                taskParam.Add("dto", riskParam);

                // PrimInfo and Risk skip the IsTransactionBegin check, so they run at once even
                // while a transaction is open.
                return (System.Net.Http.HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalRisk, taskParam, taskParam.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin ).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex); //NOXCodeGeneratorIgnore
            }
        }

        //NOXOperationContractGeneratorIgnore
        private object GetInternalRisk(object taskParameters)
        {
            var arpBll = taskParameters as TaskParams;

            if (UtiliyExtentions.isAssigned(arpBll))
            {
                try
                {
                    
                    // CariBll.GetARPsRisk computes the value. Both the success and failure paths
                    // answer with a TResult<double> envelope.
                    var restResult = new Dorlevel.CariBll(arpBll).GetARPsRisk(); //NOXCodeGeneratorIgnore
                    return Request.CreateResponse(HttpStatusCode.OK, restResult);
                }
                catch (Exception ex)
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<double>(HD.DataMismatch, ex)); //NOXCodeGeneratorIgnore
                }
            }
            else
            {
                return ReturnError(HttpStatusCode.InternalServerError);
            }
        }
    }
}
