/*
 * Adds two routes to the same controller class that take a posted StatementsHeaderParam instead of
 * a route id. Both store that object under "dto", queue a worker on ThreadPoolManager.Self and
 * block on GetResult. The workers reuse DekomasBll's GetInternalById and DeleteInternal. Neither
 * action checks IsTransactionBegin, so these requests always run immediately.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using System.Net.Http;
using System.Net;
using Amib.Threading;
using Newtonsoft.Json.Linq;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Base;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Service.Helper;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Utils;
using NetOpenX.Rest.Model.Custom;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Dorlevel;

namespace  NetOpenX.Rest.Service.Controllers
{ 

    public partial class StatementsHeader_v2_Controller : BaseController
    {
        #region Custom Actions

        #region get
        /// <summary>
        /// A POST at /Details, so the lookup criteria travel in the body; no "id" entry is added to
        /// the bag.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/StatementsHeader/Details")]
        [ResponseType(typeof(TResult<StatementsHeader>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage GetByParam(StatementsHeaderParam restParam)
        {
       
            try {

                TaskParams taskParams = this.GetTaskParam;
                taskParams.Add("dto", restParam);

                JLogin login = taskParams.Get("auth") as JLogin;
                // Same queue-and-wait path as Get(id); exceptions while queuing or waiting become
                // a 500 via ReturnInternalServerError.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalByParam, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        private object GetInternalByParam(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     // Calls the same GetInternalById as the route-id worker, but here the bag
                     // holds the posted parameter under "dto" and no "id".
                     var res = bll.GetInternalById();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    // Errors still answer 200, with UnknownError in a TResult<StatementsHeader>.
                    TResult<StatementsHeader> dummy = new TResult<StatementsHeader>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion

        #region delete

        /// <summary>
        /// Deletes by a posted StatementsHeaderParam at /Delete. Unlike Delete(id), there is no
        /// transaction check, so the delete runs at once even when IsTransactionBegin is set.
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/StatementsHeader/Delete")]
        [ResponseType(typeof(TResult<string>))]
        [ActionSwaggerDescription("Finans|Dekont|Kayıt")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage DeleteByParam(StatementsHeaderParam restParam) 
        {
            try {

                TaskParams taskParams = this.GetTaskParam;
                taskParams.Add("dto", restParam);

                JLogin login = taskParams.Get("auth") as JLogin;
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(DeleteInternalByParam, taskParams, login, false).GetResult(); 
             
            } catch(Exception e) {
                return this.ReturnInternalServerError(e);
            }

        }

        private object DeleteInternalByParam(object taskParameters)
        {


            TaskParams taskParams = taskParameters as TaskParams;
            if(taskParams.isAssigned()) {
                try {

                     var bll = new DekomasBll(taskParams);
                     // Reuses DeleteInternal, reached here with the parameter object under "dto"
                     // instead of an "id" entry.
                     var res = bll.DeleteInternal();
                     return Request.CreateResponse(HttpStatusCode.OK, res);

                } catch(Exception ex) {                 
                    // Failures come back as 200, with UnknownError in a TResult<string>.
                    TResult<string> dummy = new TResult<string>(ErrorHelper.ErrorCode.UnknownError, ex);
                    return Request.CreateResponse(HttpStatusCode.OK, dummy);
                }

            } else {
                return this.ReturnError(HttpStatusCode.InternalServerError);
            }

        }
        #endregion

        #endregion
    }
}
