/*
 * Adds an authorized GET action that refreshes exchange rates for a given date string. The action
 * puts the date into the task parameters and queues GetInternalRefreshExRates on ThreadPoolManager
 * under the caller's login. It returns whatever HttpResponseMessage that callback produces. The
 * callback builds a DovizBll over the same parameters and wraps the result of its RefreshExRates
 * call in a 200 response.
 */
using NetOpenX.Rest.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using NetOpenX.Rest.Service.Helper.Extensions;
using NetOpenX.Rest.Core.Models.DTO;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Service.Controllers
{
    public partial class ForExs_v2_Controller
    {
        #region Miscellaneous


        [System.Web.Http.Description.ResponseType(typeof(TResult<string>))]
        [HttpGet]
        [AuthorizeAttribute]
        [ActionSwaggerDescription("Genel|Döviz|İşlemler", "")]
        [SwaggerResponse(HttpStatusCode.InternalServerError)]
        [SwaggerResponse(HttpStatusCode.BadRequest)]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [SwaggerResponse(HttpStatusCode.NotFound)]
        [Route("api/v2/ForExs/RefreshExRates")]
        public HttpResponseMessage RefreshExRates(string date)
        {
            try
            {
                var param = GetTaskParam;
                // The date is stored unparsed under the "dto" key, and nothing at this level
                // checks it, so a null or malformed value passes straight through to DovizBll.
                param.Add("dto", date);
                // The login is taken from the "auth" entry with an as-cast, so a missing or
                // mistyped entry gives null rather than an exception; GetResult supplies the
                // callback's object, which is cast back to HttpResponseMessage.
                return (HttpResponseMessage)ThreadPoolManager.Self.QueueWorkItem(GetInternalRefreshExRates, param, param.Get("auth") as NetOpenX.Rest.Core.Models.OAuth.JLogin, false).GetResult();
            }
            catch (Exception ex)
            {
                return ReturnInternalServerError(ex);
            }
        }

        
        private object GetInternalRefreshExRates(object taskParameters)
        {
            var taskParameter = taskParameters as TaskParams;
            if (taskParameter.isAssigned())
            {
                try
                {
                    return Request.CreateResponse(HttpStatusCode.OK, new NetOpenX.Rest.Dorlevel.DovizBll(taskParameter).RefreshExRates());
                }
                catch (Exception ex)
                {
                    // Business-layer exceptions are reported as HTTP 200 with an error-coded
                    // TResult<string>, so clients must read the error code and not the status.
                    return Request.CreateResponse(HttpStatusCode.OK, new TResult<string>(ErrorHelper.ErrorCode.BilinmeyenHata, ex));
                }
            }
            else
                return ReturnError(HttpStatusCode.InternalServerError);
        }



        #endregion
    } 
}
