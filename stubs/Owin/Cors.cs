// Stands in for Microsoft.Owin.Cors (CorsOptions, the CORS middleware and its UseCors extension).
using System;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Cors;

namespace Microsoft.Owin.Cors
{
    /// <summary>
    /// Models only SupportsCredentials; the middleware echoes the Origin (else *) on cross-origin
    /// requests and answers OPTIONS preflights itself with 200, echoing the requested method and
    /// headers.
    /// </summary>
    public class CorsOptions
    {
        /// <summary>Any origin, header and method, with credentials.</summary>
        public static CorsOptions AllowAll => new CorsOptions { SupportsCredentials = true };

        public bool SupportsCredentials { get; set; }
    }
}

namespace Owin
{
    public static class CorsExtensions
    {
        public static IAppBuilder UseCors(this IAppBuilder app, CorsOptions options) => app.Use((c, next) => Invoke(options, c, next));

        private static Task Invoke(CorsOptions options, IOwinContext c, Func<Task> next)
        {
            string origin = c.Request.Headers["Origin"];
            if (string.IsNullOrEmpty(origin)) return next();
            var h = c.Response.Headers;
            h.Set("Access-Control-Allow-Origin", options.SupportsCredentials ? origin : "*");
            if (options.SupportsCredentials) h.Set("Access-Control-Allow-Credentials", "true");
            string method = c.Request.Headers["Access-Control-Request-Method"];
            if (!string.Equals(c.Request.Method, "OPTIONS", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(method))
                return next();
            h.Set("Access-Control-Allow-Methods", method);
            string headers = c.Request.Headers["Access-Control-Request-Headers"];
            if (!string.IsNullOrEmpty(headers)) h.Set("Access-Control-Allow-Headers", headers);
            c.Response.StatusCode = 200;
            return Task.FromResult<object>(null);
        }
    }
}
