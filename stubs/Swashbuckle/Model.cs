// Stands in for Swashbuckle.Core's swagger 2.0 object model and filter contracts (Swashbuckle.Swagger).
using System.Collections.Generic;
using System.Web.Http.Description;
using Newtonsoft.Json;

namespace Swashbuckle.Swagger
{
    public interface IDocumentFilter
    {
        void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer);
    }

    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    public interface ISwaggerProvider
    {
        SwaggerDocument GetSwagger(string rootUrl, string apiVersion);
    }

    /// <summary>
    /// This stub has fewer members than Swashbuckle's SwaggerDocument, which also carries
    /// securityDefinitions, parameters, responses, security and externalDocs.
    /// </summary>
    public class SwaggerDocument
    {
        public readonly string swagger = "2.0";
        public Info info;
        public string host;
        public string basePath;
        public IList<string> schemes;
        public IList<string> consumes;
        public IList<string> produces;
        public IDictionary<string, PathItem> paths;
        public IDictionary<string, Schema> definitions;
        public IList<Tag> tags;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    /// <summary>
    /// This stub has no termsOfService, contact or license, unlike Swashbuckle's Info.
    /// </summary>
    public class Info
    {
        public string version;
        public string title;
        public string description;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Tag
    {
        public string name;
        public string description;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class PathItem
    {
        public Operation get;
        public Operation put;
        public Operation post;
        public Operation delete;
        public Operation options;
        public Operation head;
        public Operation patch;
        public IList<Parameter> parameters;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Operation
    {
        public IList<string> tags;
        public string summary;
        public string description;
        public string operationId;
        public IList<string> consumes;
        public IList<string> produces;
        public IList<Parameter> parameters;
        public IDictionary<string, Response> responses;
        public bool? deprecated;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Parameter
    {
        public string name;
        public string @in;
        public string description;
        public bool? required;
        public Schema schema;
        public string type;
        public string format;
        public Schema items;
        public object @default;
        public IList<object> @enum;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Response
    {
        public string description;
        public Schema schema;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    /// <summary>
    /// This stub has far fewer members than Swashbuckle's Schema, which also has title, default,
    /// allOf and the numeric and length limits.
    /// </summary>
    public class Schema
    {
        [JsonProperty("$ref")] public string @ref;
        public string type;
        public string format;
        public string description;
        public Schema items;
        public IDictionary<string, Schema> properties;
        public Schema additionalProperties;
        public IList<string> required;
        public IList<object> @enum;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }
}
