/*
 * OWIN startup entry used by WebApp.Start. It builds the Web API configuration, registers the
 * routes and OAuth middleware, allows all CORS origins and mounts Web API. It optionally adds
 * Swagger, puts a gzip/deflate compression handler first in the handler list and finalizes the
 * configuration. The configuration is also stored in a static field for other code.
 */
using System.Web;
using Microsoft.Owin;
using Owin;
using System.Web.Http;
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core;
using NetOpenX.Rest.Service.Config;
using System.Net.Http;

namespace NetOpenX.Rest.Service
{
    public class Startup
    {
        public static Swashbuckle.Application.SwaggerDocsConfig SwaggerDocsConfig = new Swashbuckle.Application.SwaggerDocsConfig();
        public static string[] SwaggerVersions = new string[] { "v2" };
        public static HttpConfiguration Config = null;

        public void Configuration(IAppBuilder appBuilder)
        {
            // OAuth is registered before UseWebApi, so token endpoints and bearer processing run
            // ahead of the controllers.
            Config = new HttpConfiguration();

            //WebApiConfig Register
            WebApiConfig.Register(Config);

            //OAuthConfig Register
            OAuthConfig.Register(appBuilder);

            //AppBuilder Settings
            appBuilder.UseCors(Microsoft.Owin.Cors.CorsOptions.AllowAll);
            appBuilder.UseWebApi(Config);



            if (ServiceParamManager.Self.Param.IsSwaggerActivated)
            {
                SwaggerConfig.Register(Config);
            }


            // Inserted at index 0 so compression wraps every other message handler.
            Config.MessageHandlers.Insert(0, new Microsoft.AspNet.WebApi.MessageHandlers.Compression.ServerCompressionHandler(0,
                                            new Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors.GZipCompressor(),
                                            new Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors.DeflateCompressor()));
            // Called last so that Swagger and the compression handler are included when the
            // configuration is finalized.
            Config.EnsureInitialized();


		}
	}
}
