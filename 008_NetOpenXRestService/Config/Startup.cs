/*
 * Turns on Swashbuckle Swagger generation for a Web API configuration and keeps the Swashbuckle
 * config object in a static field. Each entry in SwaggerVersions is declared as an API version.
 * Multi-version mode then decides which operations belong to each version by testing the
 * operation's ID against an "api/{version}/" fragment. Document and operation filters from
 * Helper.Extensions are attached to every generated document.
 */
using NetOpenX.Rest.Service.Config;
using Owin;
using Microsoft.Owin;
using Swashbuckle.Application;
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using RestModel = NetOpenX.Rest.Model.NetOpenX;
using System.Web;
using System.Net.Http.Formatting;
using Microsoft.Owin.Extensions;
using Microsoft.Owin.Security.OAuth;
using Microsoft.Owin.Cors;
using System.Reflection;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Core.BLL;


namespace NetOpenX.Rest.Service.Config
{
    public class SwaggerConfig
    {
        /// <summary>
        /// Replaced with the Swashbuckle-supplied instance inside the EnableSwagger callback, so
        /// once that callback has run this field refers to the live config and not the one created
        /// here.
        /// </summary>
        public static SwaggerDocsConfig SwaggerDocsConfig = new SwaggerDocsConfig();
        /// <summary>
        /// Adding a string here adds one more documented version, and it also becomes a route
        /// fragment that the resolver below matches against.
        /// </summary>
        public static string[] SwaggerVersions = new string[] { "v2" };


        public static void Register(HttpConfiguration configuration)
        {
            // Swagger 
            var thisAssembly = typeof(SwaggerConfig).Assembly;

            configuration.EnableSwagger(c => { SwaggerDocsConfig = c;

            foreach (string SwaggerVersion in SwaggerVersions)
            {
                SwaggerDocsConfig.SingleApiVersion(SwaggerVersion, "NetOpenX Rest Service " + SwaggerVersion);
            }

            // The first lambda decides per operation whether it belongs to a version. The second
            // declares every version in SwaggerVersions with its title.
            SwaggerDocsConfig.MultipleApiVersions(
                (apiDesc, targetApiVersion) => ResolveVersionSupportByRouteConstraint(apiDesc, targetApiVersion),
                (vc) =>
                {
                    foreach (string SwaggerVersion in SwaggerVersions)
                    {
                        vc.Version(SwaggerVersion, "NetOpenX Rest Service " + SwaggerVersion);
                    }
                });

            SwaggerDocsConfig.DocumentFilter<Helper.Extensions.ApplyDocumentVendorExtensions>();
            SwaggerDocsConfig.OperationFilter<Helper.Extensions.ApplyParametersExtension>();

            });
        }

        public static bool ResolveVersionSupportByRouteConstraint(ApiDescription apiDesc, string targetApiVersion)
        {
            // ApiDescription.ID joins the HTTP method and the relative path. For example,
            // "GETapi/v2/WorkFlow" contains "api/v2/" and is included in v2. A path that lacks the
            // trailing slash after the version is not included.
            return apiDesc.ID.Contains(string.Format("api/{0}/", targetApiVersion));
        }
    }
}
