/*
 * A Web API action filter whose overrides only call the base implementations, so applying it adds
 * nothing beyond ActionFilterAttribute's default behavior.
 */
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Utils;
using System.Runtime.CompilerServices;

namespace NetOpenX.Rest.Service
{
    public class TraceRequestAttribute : ActionFilterAttribute
    {

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            base.OnActionExecuting(actionContext);
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            base.OnActionExecuted(actionExecutedContext);

        }
    }
}
