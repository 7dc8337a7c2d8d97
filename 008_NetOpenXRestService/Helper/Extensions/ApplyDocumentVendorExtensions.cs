/*
 * After the Swagger document is generated, rebuilds its tag list from the tags of every operation
 * on every path. Each group name, such as the ones ApplyParametersExtension sets, appears once,
 * and the list is sorted by name. Operations without tags add nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace NetOpenX.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Lists the action groups (ActionSwaggerDescription) of the document as its tags.
    /// </summary>
    public class ApplyDocumentVendorExtensions : IDocumentFilter
    {
        public void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer)
        {
            var operations = swaggerDoc.paths.Values.SelectMany(p => new[] { p.get, p.put, p.post, p.delete, p.options, p.head, p.patch }).Where(o => o != null);
            swaggerDoc.tags = operations.SelectMany(o => o.tags ?? new List<string>()).Distinct().OrderBy(t => t).Select(t => new Tag { name = t }).ToList();
        }
    }
}
