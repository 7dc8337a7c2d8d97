/*
 * Runs for each Swagger operation. It files the operation under the group named by its
 * ActionSwaggerDescription and takes the operation's description from the attribute when that text
 * is not empty. It then appends query parameters. Paging, sorting, field and filter parameters go
 * only to GET routes without path placeholders, while an optional transid goes to every operation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace NetOpenX.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Groups an operation by its ActionSwaggerDescription and adds the query parameters the service reads from every request's URL.
    /// </summary>
    public class ApplyParametersExtension : IOperationFilter
    {
        private static readonly string[][] ListParameters =
        {
            new[] { "limit", "integer", "Sayfadaki kayıt sayısı" },
            new[] { "offset", "integer", "Atlanacak kayıt sayısı" },
            new[] { "sort", "string", "Sıralama (Alan asc|desc)" },
            new[] { "fields", "string", "Getirilecek alanlar" },
            new[] { "q", "string", "Filtre" },
        };

        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            var description = apiDescription.ActionDescriptor.GetCustomAttributes<ActionSwaggerDescriptionAttribute>().FirstOrDefault();
            if (description != null)
            {
                // The new list replaces any tags Swashbuckle set, so the operation shows under
                // only this group, such as "Genel|Rest|Public".
                operation.tags = new List<string> { description.ActionGroup };
                if (!string.IsNullOrEmpty(description.Description))
                {
                    operation.description = description.Description;
                }
            }

            if (operation.parameters == null)
            {
                operation.parameters = new List<Parameter>();
            }
            // The brace test separates routes without placeholders from those with them:
            // api/v2/public/Ping gets limit, offset, sort, fields and q, while a route such as
            // api/v2/x/{id} would not.
            if (apiDescription.HttpMethod.Method == "GET" && !apiDescription.RelativePath.Contains("{"))
            {
                foreach (var p in ListParameters)
                {
                    operation.parameters.Add(new Parameter { name = p[0], @in = "query", type = p[1], description = p[2], required = false });
                }
            }
            // Added without any condition, including to non-GET operations and to routes with
            // placeholders.
            operation.parameters.Add(new Parameter { name = "transid", @in = "query", type = "string", description = "Transaction numarası", required = false });
        }
    }
}
