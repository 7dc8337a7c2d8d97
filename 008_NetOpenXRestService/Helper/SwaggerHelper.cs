/*
 * Builds Swagger JSON on demand for one version and one resource of the running service, through
 * one shared instance. It sets up a Swashbuckle configuration whose version filter keeps only that
 * resource's routes under api/{version}/. It attaches the document and operation filters from
 * Helper.Extensions. It then runs the generator over the live API explorer of Startup.Config. The
 * root URL comes from the query manager in taskParams when one is there. A document without paths
 * gives null instead of JSON.
 */
using System;
using System.Web.Http;
using System.Web.Http.Description;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;
using NetOpenX.Rest.Service.Helper.Extensions;
using Newtonsoft.Json;
using Swashbuckle.Application;
using Swashbuckle.Swagger;

namespace NetOpenX.Rest.Service.Helper
{
    /// <summary>
    /// Builds the swagger description of one resource ("swagger": of the whole service).
    /// </summary>
    public class SwaggerHelper
    {
        private static readonly SwaggerHelper self = new SwaggerHelper();

        public static SwaggerHelper Self => self;

        public string GetServiceDescription(string resource, string version, TaskParams taskParams)
        {
            string title = "NetOpenX Rest Service " + version;
            var config = new SwaggerDocsConfig();
            config.MultipleApiVersions((apiDesc, targetVersion) => IsOfResource(apiDesc, resource, targetVersion), vc => vc.Version(version, title));
            config.DocumentFilter<ApplyDocumentVendorExtensions>();
            config.OperationFilter<ApplyParametersExtension>();

            var query = taskParams?.Get("query") as QueryManager;
            string rootUrl = query != null ? new Uri(query.qpm.Url).GetLeftPart(UriPartial.Authority) : "http://localhost/";

            var doc = new SwaggerGenerator(Startup.Config.Services.GetApiExplorer(), config).GetSwagger(rootUrl, version);
            if (doc == null || doc.paths.Count == 0)
            {
                return null;
            }
            return JsonConvert.SerializeObject(doc, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        private static bool IsOfResource(ApiDescription apiDesc, string resource, string version)
        {
            string prefix = "api/" + version + "/";
            // A query template in the route, such as ?id={id}, is cut off before matching.
            string path = apiDesc.RelativePath.Split('?')[0];
            if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (string.Equals(resource, "swagger", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            string rest = path.Substring(prefix.Length);
            // With version v2 and resource Items, api/v2/items and api/v2/Items/5 match but
            // api/v2/ItemsX does not; the resource "swagger" matches every route of the version.
            return rest.Equals(resource, StringComparison.OrdinalIgnoreCase) || rest.StartsWith(resource + "/", StringComparison.OrdinalIgnoreCase);
        }
    }
}
