// Stands in for Swashbuckle.Core's Swashbuckle.Application: SwaggerDocsConfig and EnableSwagger serving swagger/docs/{apiVersion}.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class InfoBuilder
    {
        internal InfoBuilder(Info info)
        {
            Info = info;
        }

        internal Info Info { get; }

        /// <summary>
        /// Description is the only setter in this stub; Swashbuckle's InfoBuilder also sets terms
        /// of service, contact and license.
        /// </summary>
        public InfoBuilder Description(string description)
        {
            Info.description = description;
            return this;
        }
    }

    public class VersionInfoBuilder
    {
        internal Dictionary<string, Info> Versions { get; } = new Dictionary<string, Info>(StringComparer.OrdinalIgnoreCase);

        public InfoBuilder Version(string version, string title)
        {
            var info = new Info { version = version, title = title };
            Versions[version] = info;
            return new InfoBuilder(info);
        }
    }

    public class SwaggerDocsConfig
    {
        private VersionInfoBuilder versionInfo = new VersionInfoBuilder();

        public SwaggerDocsConfig()
        {
            versionInfo.Version("v1", "A title for your API");
        }

        internal IDictionary<string, Info> Versions => versionInfo.Versions;
        internal Func<ApiDescription, string, bool> VersionSupportResolver { get; private set; }
        internal List<IDocumentFilter> DocumentFilters { get; } = new List<IDocumentFilter>();
        internal List<IOperationFilter> OperationFilters { get; } = new List<IOperationFilter>();

        public InfoBuilder SingleApiVersion(string version, string title)
        {
            VersionSupportResolver = null;
            versionInfo = new VersionInfoBuilder();
            return versionInfo.Version(version, title);
        }

        public void MultipleApiVersions(Func<ApiDescription, string, bool> versionSupportResolver, Action<VersionInfoBuilder> configure)
        {
            VersionSupportResolver = versionSupportResolver;
            versionInfo = new VersionInfoBuilder();
            configure(versionInfo);
        }

        public void DocumentFilter<TFilter>() where TFilter : IDocumentFilter, new() => DocumentFilters.Add(new TFilter());

        public void OperationFilter<TFilter>() where TFilter : IOperationFilter, new() => OperationFilters.Add(new TFilter());
    }

    public static class HttpConfigurationExtensions
    {
        public const string DefaultRouteTemplate = "swagger/docs/{apiVersion}";

        /// <summary>
        /// This stub returns nothing, unlike Swashbuckle, which returns a
        /// SwaggerEnabledConfiguration so that EnableSwaggerUi can be chained after it.
        /// </summary>
        public static void EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure = null) =>
            httpConfig.EnableSwagger(DefaultRouteTemplate, configure);

        public static void EnableSwagger(this HttpConfiguration httpConfig, string routeTemplate, Action<SwaggerDocsConfig> configure = null)
        {
            var config = new SwaggerDocsConfig();
            configure?.Invoke(config);
            httpConfig.Routes.MapHttpRoute("swagger_docs" + routeTemplate, routeTemplate, null, new { apiVersion = @".+" }, new SwaggerDocsHandler(config));
        }
    }

    internal sealed class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly SwaggerDocsConfig config;

        public SwaggerDocsHandler(SwaggerDocsConfig config)
        {
            this.config = config;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            string version = Convert.ToString(request.GetRouteData().Values["apiVersion"]);
            string root = request.RequestUri.GetLeftPart(UriPartial.Authority) + request.GetRequestContext().VirtualPathRoot.TrimEnd('/');
            var doc = new SwaggerGenerator(request.GetConfiguration().Services.GetApiExplorer(), config).GetSwagger(root, version);
            if (doc == null) return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            var json = JsonConvert.SerializeObject(doc, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                RequestMessage = request,
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            });
        }
    }
}
