// Stands in for Microsoft.AspNet.WebApi.Owin (UseWebApi, the OWIN request context and GetOwinContext).
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Routing;
using Microsoft.Owin;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration) => app.UseWebApi(new HttpServer(configuration));

        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpServer httpServer)
        {
            var invoker = new HttpMessageInvoker(httpServer, false);
            return app.Use((c, next) => Invoke(invoker, c, next));
        }

        private static async Task Invoke(HttpMessageInvoker invoker, IOwinContext c, Func<Task> next)
        {
            var req = c.Request;
            using (var msg = new HttpRequestMessage(new HttpMethod(req.Method), req.Uri))
            {
                msg.Content = new StreamContent(req.Body);
                foreach (var h in req.Headers)
                    if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value))
                        msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                msg.Properties["MS_OwinContext"] = c;
                msg.Properties["MS_OwinEnvironment"] = c.Environment;
                msg.SetRequestContext(new OwinHttpRequestContext(c, msg));
                Thread.CurrentPrincipal = req.User ?? new GenericPrincipal(new GenericIdentity(""), new string[0]);

                using (var response = await invoker.SendAsync(msg, CancellationToken.None))
                {
                    if (response.StatusCode == HttpStatusCode.NotFound && msg.Properties.ContainsKey("MS_NoRoute"))
                    {
                        await next();
                        return;
                    }
                    var res = c.Response;
                    res.StatusCode = (int)response.StatusCode;
                    res.ReasonPhrase = response.ReasonPhrase;
                    var headers = response.Content == null ? response.Headers : response.Headers.Concat(response.Content.Headers);
                    foreach (var h in headers)
                        foreach (var v in h.Value)
                            res.Headers.Append(h.Key, v);
                    if (response.Content != null) await response.Content.CopyToAsync(res.Body);
                }
            }
        }
    }

    internal sealed class OwinHttpRequestContext : HttpRequestContext
    {
        private readonly IOwinContext context;
        private readonly HttpRequestMessage request;
        private UrlHelper url;

        public OwinHttpRequestContext(IOwinContext context, HttpRequestMessage request)
        {
            this.context = context;
            this.request = request;
        }

        public override bool IsLocal
        {
            get => context.Get<bool>("server.IsLocal");
            set => context.Set("server.IsLocal", value);
        }

        public override bool IncludeErrorDetail
        {
            get
            {
                var policy = Configuration?.IncludeErrorDetailPolicy ?? IncludeErrorDetailPolicy.Default;
                return policy == IncludeErrorDetailPolicy.Always || (policy != IncludeErrorDetailPolicy.Never && IsLocal);
            }
            // The assigned value is dropped, so the getter always follows the configuration policy
            // and IsLocal; Web API's OWIN request context keeps a value set here.
            set { }
        }

        public override IPrincipal Principal
        {
            get => context.Request.User;
            set
            {
                context.Request.User = value;
                Thread.CurrentPrincipal = value;
            }
        }

        public override UrlHelper Url
        {
            get => url ?? (url = new UrlHelper(request));
            set => url = value;
        }

        public override string VirtualPathRoot
        {
            get => context.Request.PathBase.HasValue ? context.Request.PathBase.Value : "/";
            // Also drops assignments, where Web API's OWIN request context stores the new root.
            set { }
        }
    }
}

namespace System.Net.Http
{
    public static class OwinHttpRequestMessageExtensions
    {
        public static IOwinContext GetOwinContext(this HttpRequestMessage request) =>
            request.Properties.TryGetValue("MS_OwinContext", out var c) ? c as IOwinContext : null;
    }
}
