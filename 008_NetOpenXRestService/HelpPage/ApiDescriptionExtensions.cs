/*
 * Builds a readable identifier for a Web API endpoint from its HTTP method, route path and
 * query-string parameter names.
 */
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.XPath;

namespace NetOpenX.Rest.Service.HelpPage
{
    public static class ApiDescriptionExtensions
    {
        public static string GetFriendlyId(this ApiDescription description)
        {
            string[] parts = description.RelativePath.Split('?');
            string relativePath = parts[0];
            string queryString = null;

            if (parts.Length > 1)
            {
                // Only the parameter names are kept, in query order and joined by underscores;
                // their values are dropped.
                string[] queryKeyValuePairs = HttpUtility.ParseQueryString(parts[1]).AllKeys;
                queryString = String.Join("_", queryKeyValuePairs);
            }

            StringBuilder sb = new StringBuilder();
            // For example, GET "api/Items/{id}?page={page}&size=10" becomes
            // "GET-api-Items-id_page_size".
            sb.AppendFormat("{0}-{1}", description.HttpMethod.Method, relativePath.Replace("/", "-").Replace("{", "").Replace("}", ""));

            // A path with no '?' gets no underscore suffix.
            if (queryString != null)
            {
                sb.AppendFormat("_{0}", queryString);
            }

            return sb.ToString();
        }
    }
}
