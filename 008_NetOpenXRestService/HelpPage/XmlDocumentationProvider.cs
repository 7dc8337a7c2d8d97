/*
 * Answers the documentation questions of Web API's API explorer from an XML documentation file,
 * which is parsed once into an XPath document when the provider is built. Controllers, actions,
 * parameters and return values are looked up by their member IDs in the documentation format;
 * GetMemberName builds these IDs for actions. Each lookup gives the trimmed text of the first
 * matching node, or null. HelpPageConfigurationExtensions installs a provider as the
 * configuration's IDocumentationProvider service.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.XPath;

namespace NetOpenX.Rest.Service.HelpPage
{
    /// <summary>
    /// Reads the API documentation from the XML documentation file of the service.
    /// </summary>
    public class XmlDocumentationProvider : IDocumentationProvider
    {
        private readonly XPathNavigator documentNavigator;

        public XmlDocumentationProvider(string documentPath)
        {
            if (documentPath == null)
            {
                throw new ArgumentNullException(nameof(documentPath));
            }
            // The whole file is parsed here, so a missing or malformed file makes the constructor
            // throw rather than a later lookup.
            documentNavigator = new XPathDocument(documentPath).CreateNavigator();
        }

        public string GetDocumentation(HttpControllerDescriptor controllerDescriptor)
        {
            // Types use the T: prefix, for example
            // T:NetOpenX.Rest.Service.Controllers.Public_v2_Controller.
            return GetSummary("T:" + controllerDescriptor.ControllerType.FullName);
        }

        public string GetDocumentation(HttpActionDescriptor actionDescriptor)
        {
            return GetSummary(GetMemberName(actionDescriptor));
        }

        public string GetDocumentation(HttpParameterDescriptor parameterDescriptor)
        {
            var node = documentNavigator.SelectSingleNode(string.Format("/doc/members/member[@name='{0}']/param[@name='{1}']",
                GetMemberName(parameterDescriptor.ActionDescriptor), parameterDescriptor.ParameterName));
            // A param tag that is missing gives null rather than an empty string.
            return node?.Value.Trim();
        }

        public string GetResponseDocumentation(HttpActionDescriptor actionDescriptor)
        {
            var node = documentNavigator.SelectSingleNode(string.Format("/doc/members/member[@name='{0}']/returns", GetMemberName(actionDescriptor)));
            return node?.Value.Trim();
        }

        private string GetSummary(string memberName)
        {
            var node = documentNavigator.SelectSingleNode(string.Format("/doc/members/member[@name='{0}']/summary", memberName));
            return node?.Value.Trim();
        }

        private static string GetMemberName(HttpActionDescriptor actionDescriptor)
        {
            var reflected = actionDescriptor as ReflectedHttpActionDescriptor;
            if (reflected == null)
            {
                // An action not backed by a reflected method has no member ID, so lookups for it
                // find nothing.
                return null;
            }
            MethodInfo method = reflected.MethodInfo;
            var parameters = method.GetParameters();
            // Example: AuthorizedBranches(string company, string username) becomes
            // M:NetOpenX.Rest.Service.Controllers.Public_v2_Controller.AuthorizedBranches(System.String,System.String),
            // while a method without parameters such as Ping gets no parentheses.
            string name = "M:" + method.DeclaringType.FullName + "." + method.Name;
            if (parameters.Length > 0)
            {
                name += "(" + string.Join(",", parameters.Select(p => p.ParameterType.FullName)) + ")";
            }
            return name;
        }
    }

    public static class HelpPageConfigurationExtensions
    {
        /// <summary>
        /// Sets the documentation provider for help page.
        /// </summary>
        public static void SetDocumentationProvider(this HttpConfiguration config, IDocumentationProvider documentationProvider)
        {
            // Replace swaps out the registered service, so after this call the given provider
            // answers in place of the default one.
            config.Services.Replace(typeof(IDocumentationProvider), documentationProvider);
        }
    }
}
