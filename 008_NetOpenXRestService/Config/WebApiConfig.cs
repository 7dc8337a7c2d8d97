/*
 * Configures Web API routing, XML help documentation, the JSON date format and optional message
 * logging, using switches from ServiceParamManager.Self.Param. Attribute routes are always mapped.
 * The conventional "api/v2/{controller}/{id}" route is added only when Swagger is off. A failure
 * while loading the documentation file is logged, and startup continues without it.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Service.HelpPage;
using NetOpenX.Rest.Service.Handlers;
using System.Linq;
using System.Net.Http.Formatting;
using System.Web.Http;

namespace NetOpenX.Rest.Service.Config
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            // Web API routes
            config.MapHttpAttributeRoutes();

            // When Swagger is active, only attribute routes such as [Route("api/v2/WorkFlow")]
            // reach the controllers.
            if (!ServiceParamManager.Self.Param.IsSwaggerActivated)
            {
                config.Routes.MapHttpRoute(
                    name: "DefaultApi",
                    routeTemplate: "api/v2/{controller}/{id}",
                    defaults: new { id = RouteParameter.Optional }
                );
            }

            try
            {
                // Set the documentation provider with the name of the XML file this service uses
                object myExePath = ServiceParamManager.Self.CustomCache.Get("EXEPATH");
                // The path is built from the cached "EXEPATH" value, or from "." when that value
                // is absent. With no cache entry this gives "./Data/RestHelpDocument.XML".
                config.SetDocumentationProvider(new XmlDocumentationProvider((myExePath != null ? System.Convert.ToString(myExePath) : ".") + @"/Data" + @"/RestHelpDocument.XML"));
            }
            catch (System.Exception e)
            {
                // Any exception is swallowed after logging, so the service still starts, just
                // without XML documentation for the help pages.
                LogMe.Add(e,"RestHelpDocument.XML : XmlDocumentationProvider hatası.");
            }

            // Date and time format for JSON messages
            config.Formatters.OfType<JsonMediaTypeFormatter>().First().SerializerSettings.DateFormatString = "yyyy-MM-dd HH:mm:ss";

            // add message handlers
            if (ServiceParamManager.Self.Param.LogIn_OutData)
            {
                // The handler is added only when LogIn_OutData is set, so request and response
                // logging costs nothing when it is off.
                config.MessageHandlers.Add(new MessageLoggingHandler());
            }
        }
    }
}
