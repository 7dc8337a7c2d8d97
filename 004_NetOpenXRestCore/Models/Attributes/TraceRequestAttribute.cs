/*
 * Keeps a per-token count of requests in progress. Before an action runs, the count on the cached
 * OAuthItem for the Authorization parameter goes up; after the action it goes down.
 * OAuthItem.IsCacheTimeOut reports a timeout only while this count is zero, so a session is not
 * treated as expired during a running request. Requests without an Authorization header or a
 * cached entry pass through unchanged.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Extention;
using NetOpenX.Rest.Utils;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace NetOpenX.Rest.Core.Models.Attributes
{
    public class TraceRequestAttribute : ActionFilterAttribute
    {
        public override Task OnActionExecutedAsync(HttpActionExecutedContext actionExecutedContext, CancellationToken cancellationToken)
        {
            if (actionExecutedContext.Request.Headers.Authorization.isAssigned())
            {
                var ci = OAuthManager.Self.CachedData(actionExecutedContext.Request.Headers.Authorization.Parameter);

                if (ci.isAssigned())
                {
                    ci.BeginEndRequestCount--;
                }
            }

            return base.OnActionExecutedAsync(actionExecutedContext, cancellationToken);
        }

        public override Task OnActionExecutingAsync(HttpActionContext actionContext, CancellationToken cancellationToken)
        {
            if (actionContext.Request.Headers.Authorization.isAssigned())
            {
                var ci = OAuthManager.Self.CachedData(actionContext.Request.Headers.Authorization.Parameter);

                if (ci.isAssigned())
                {
                    ci.BeginEndRequestCount++;
                }
            }

            return base.OnActionExecutingAsync(actionContext, cancellationToken);
        }
    }
}
