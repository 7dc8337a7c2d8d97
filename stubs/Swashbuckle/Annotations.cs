// Stands in for Swashbuckle.Core's Swashbuckle.Swagger.Annotations (SwaggerResponseAttribute).
using System;
using System.Net;

namespace Swashbuckle.Swagger.Annotations
{
    /// <summary>
    /// Only stores status code, description and type; the HttpStatusCode constructor forwards its
    /// number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(HttpStatusCode statusCode, string description = null, Type type = null) : this((int)statusCode, description, type)
        {
        }

        public SwaggerResponseAttribute(int statusCode, string description = null, Type type = null)
        {
            StatusCode = statusCode;
            Description = description;
            Type = type;
        }

        public int StatusCode { get; }
        public string Description { get; }
        public Type Type { get; }
    }
}
