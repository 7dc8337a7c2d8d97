// Stands in for Swashbuckle.Core's SchemaRegistry and SwaggerGenerator: a swagger 2.0 document from Web API's ApiExplorer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Swashbuckle.Application;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    public class SchemaRegistry
    {
        private readonly Dictionary<string, Type> ids = new Dictionary<string, Type>();

        public IDictionary<string, Schema> Definitions { get; } = new SortedDictionary<string, Schema>(StringComparer.Ordinal);

        public Schema GetOrRegister(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            var primitive = Primitive(type);
            if (primitive != null) return primitive;
            if (type.IsEnum)
                return new Schema { type = "integer", format = "int32", @enum = Enum.GetValues(type).Cast<object>().Select(Convert.ToInt64).Cast<object>().ToList() };
            if (type == typeof(object) || type.Namespace == "Newtonsoft.Json.Linq" || type.Namespace == "System.Net.Http"
                || typeof(System.Web.Http.IHttpActionResult).IsAssignableFrom(type))
                return new Schema { type = "object" };
            var dict = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>));
            if (dict != null) return new Schema { type = "object", additionalProperties = GetOrRegister(dict.GetGenericArguments()[1]) };
            if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                var item = type.IsArray ? type.GetElementType()
                    : type.GetInterfaces().Concat(new[] { type }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
                return new Schema { type = "array", items = item == null ? new Schema { type = "object" } : GetOrRegister(item) };
            }

            string id = SchemaId(type);
            if (!Definitions.ContainsKey(id))
            {
                // The required list is never filled in this stub, unlike Swashbuckle, which lists
                // the properties that are marked as required.
                var schema = new Schema { type = "object", properties = new SortedDictionary<string, Schema>(StringComparer.Ordinal) };
                Definitions[id] = schema;
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!p.CanRead || p.GetIndexParameters().Length > 0 || p.IsDefined(typeof(JsonIgnoreAttribute), true)) continue;
                    var name = p.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName ?? p.Name;
                    schema.properties[name] = GetOrRegister(p.PropertyType);
                }
            }
            return new Schema { @ref = "#/definitions/" + id };
        }

        private string SchemaId(Type type)
        {
            string id = type.IsGenericType
                ? type.Name.Substring(0, type.Name.IndexOf('`')) + "[" + string.Join(",", type.GetGenericArguments().Select(SchemaId)) + "]"
                : type.Name;
            // When two different types share a short id, this stub silently switches to the full
            // type name, unlike Swashbuckle, which throws on conflicting schema ids unless full
            // type names are configured.
            if (ids.TryGetValue(id, out var other) && other != type) id = type.FullName;
            ids[id] = type;
            return id;
        }

        private static Schema Primitive(Type t)
        {
            string type, format = null;
            if (t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(ushort)) { type = "integer"; format = "int32"; }
            else if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) { type = "integer"; format = "int64"; }
            else if (t == typeof(float)) { type = "number"; format = "float"; }
            else if (t == typeof(double) || t == typeof(decimal)) { type = "number"; format = "double"; }
            else if (t == typeof(bool)) type = "boolean";
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) { type = "string"; format = "date-time"; }
            else if (t == typeof(Guid)) { type = "string"; format = "uuid"; }
            else if (t == typeof(byte[])) { type = "string"; format = "byte"; }
            else if (t == typeof(string) || t == typeof(char) || t == typeof(TimeSpan) || t == typeof(Uri)) type = "string";
            else return null;
            return new Schema { type = type, format = format };
        }
    }

    public class SwaggerGenerator : ISwaggerProvider
    {
        private readonly IApiExplorer apiExplorer;
        private readonly SwaggerDocsConfig config;

        public SwaggerGenerator(IApiExplorer apiExplorer, SwaggerDocsConfig config)
        {
            this.apiExplorer = apiExplorer;
            this.config = config;
        }

        /// <summary>The document of one API version, or null when that version is not described.</summary>
        public SwaggerDocument GetSwagger(string rootUrl, string apiVersion)
        {
            // An unknown version gives null in this stub, unlike Swashbuckle, which throws its
            // UnknownApiVersion exception.
            if (!config.Versions.TryGetValue(apiVersion, out var info)) return null;
            var registry = new SchemaRegistry();
            var root = new Uri(rootUrl);
            var doc = new SwaggerDocument
            {
                info = info,
                host = root.Authority,
                basePath = root.AbsolutePath.Length > 1 ? root.AbsolutePath.TrimEnd('/') : null,
                schemes = new List<string> { root.Scheme },
                paths = new SortedDictionary<string, PathItem>(StringComparer.Ordinal),
                definitions = registry.Definitions
            };
            var descriptions = apiExplorer.ApiDescriptions
                .Where(d => config.VersionSupportResolver == null || config.VersionSupportResolver(d, apiVersion));
            foreach (var d in descriptions)
            {
                string path = "/" + d.RelativePath.Split('?')[0];
                if (!doc.paths.TryGetValue(path, out var item)) doc.paths[path] = item = new PathItem();
                var op = CreateOperation(d, registry);
                // Several actions with the same path and method overwrite each other here, the
                // last one winning, unlike Swashbuckle, which throws NotSupportedException unless
                // ResolveConflictingActions is configured.
                switch (d.HttpMethod.Method.ToLowerInvariant())
                {
                    case "get": item.get = op; break;
                    case "put": item.put = op; break;
                    case "post": item.post = op; break;
                    case "delete": item.delete = op; break;
                    case "options": item.options = op; break;
                    case "head": item.head = op; break;
                    case "patch": item.patch = op; break;
                }
            }
            foreach (var filter in config.DocumentFilters) filter.Apply(doc, registry, apiExplorer);
            return doc;
        }

        private Operation CreateOperation(ApiDescription d, SchemaRegistry registry)
        {
            var action = d.ActionDescriptor;
            string controller = action.ControllerDescriptor.ControllerName;
            var op = new Operation
            {
                tags = new List<string> { controller },
                operationId = controller + "_" + action.ActionName,
                summary = d.Documentation,
                consumes = d.SupportedRequestBodyFormatters.SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct().ToList(),
                produces = d.SupportedResponseFormatters.SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct().ToList(),
                parameters = new List<Parameter>(),
                responses = new SortedDictionary<string, Response>(StringComparer.Ordinal),
                deprecated = action.GetCustomAttributes<ObsoleteAttribute>().Any() ? true : (bool?)null
            };
            string template = d.RelativePath.Split('?')[0];
            foreach (var p in d.ParameterDescriptions)
            {
                var type = p.ParameterDescriptor?.ParameterType ?? typeof(string);
                bool inPath = template.IndexOf("{" + p.Name + "}", StringComparison.OrdinalIgnoreCase) >= 0
                              || template.IndexOf("{" + p.Name + "?}", StringComparison.OrdinalIgnoreCase) >= 0;
                var parameter = new Parameter
                {
                    name = p.Name,
                    description = p.Documentation,
                    required = inPath || (p.ParameterDescriptor != null && !p.ParameterDescriptor.IsOptional)
                };
                if (p.Source == ApiParameterSource.FromBody)
                {
                    parameter.@in = "body";
                    parameter.schema = registry.GetOrRegister(type);
                }
                else
                {
                    parameter.@in = inPath ? "path" : "query";
                    var schema = registry.GetOrRegister(type);
                    parameter.type = schema.type ?? "string";
                    parameter.format = schema.format;
                    parameter.items = schema.items;
                    parameter.@enum = schema.@enum;
                }
                op.parameters.Add(parameter);
            }
            var responseType = d.ResponseDescription.ResponseType ?? d.ResponseDescription.DeclaredType;
            if (responseType == null || responseType == typeof(void))
                op.responses["204"] = new Response { description = "No Content" };
            else
                op.responses["200"] = new Response
                {
                    description = "OK",
                    schema = responseType == typeof(object) || typeof(HttpResponseMessage).IsAssignableFrom(responseType)
                             || typeof(System.Web.Http.IHttpActionResult).IsAssignableFrom(responseType) ? null : registry.GetOrRegister(responseType)
                };
            foreach (var attr in action.GetCustomAttributes<SwaggerResponseAttribute>())
                op.responses[attr.StatusCode.ToString()] = new Response
                {
                    description = attr.Description ?? (Enum.IsDefined(typeof(System.Net.HttpStatusCode), attr.StatusCode) ? ((System.Net.HttpStatusCode)attr.StatusCode).ToString() : attr.StatusCode.ToString()),
                    schema = attr.Type == null ? null : registry.GetOrRegister(attr.Type)
                };
            foreach (var filter in config.OperationFilters) filter.Apply(op, registry, d);
            return op;
        }
    }
}
