/*
 * Adds a POST action that passes a FinishedGoodsReceiptParam body to UAKBll's
 * ProductionFlowToFinishedGoodsReceipt and returns the resulting list. It follows the same
 * queue-then-wait pattern as the controller's other worker-backed actions, running the private
 * worker through ThreadPoolManager and blocking on its response.
 */
using System.Web.Http;
using System.Web.Http.Description;

using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Model.NetOpenX;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Models;
using System.Collections.Generic;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ProductionFlow_v2_Controller : Core.Base.BaseController
    {

        /// <summary>
        /// Aktif siparişin değerlendirilmesi sonucu üretim emrini İşbaşı turuna aktarır
        /// </summary>
        [HttpPost]
        [Authorize]
        [Route("api/v2/ProductionFlow/ProductionFlowToFinishedGoodsReceipt")]
        [ResponseType(typeof(TResult<List<FinishedGoodsReceiptResult>>))]
        [ActionSwaggerDescription("Üretim|Akış Kontrol|İşlemler")]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.InternalServerError)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.BadRequest)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.Unauthorized)]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(HttpStatusCode.NotFound)]
        public HttpResponseMessage ProductionFlowToFinishedGoodsReceipt(FinishedGoodsReceiptParam restParam)
        {
            try
            {
                TaskParams paramTask = GetTaskParam;
                // The body reaches the business layer only under the key "dto" in the bag.
                paramTask.Add("dto", restParam);

                // There is no IsTransactionBegin check here, so even inside an open transaction
                // this call is executed through the pool rather than recorded as a
                // TransactionItem.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalProductionFlowToFinishedGoodsReceipt, paramTask, paramTask.Get("auth") as JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        #region Private Methods

        /// <summary>
        /// Pool worker: it builds UAKBll over the bag and wraps its
        /// ProductionFlowToFinishedGoodsReceipt result in a 200 response.
        /// </summary>
        private object GetInternalProductionFlowToFinishedGoodsReceipt(object taskParameters)
        {
            TaskParams taskParams = taskParameters as TaskParams;
            if (taskParams.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new Dorlevel.UAKBll(taskParams).ProductionFlowToFinishedGoodsReceipt());
                }
                catch (Exception ex)
                {
                    // Failures come back as 200 with an Exception-coded TResult of the result list
                    // type, so callers must check the error code in the body.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<List<FinishedGoodsReceiptResult>>(ErrorHelper.ErrorCode.Exception, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }

        #endregion Private Methods
    }
}
