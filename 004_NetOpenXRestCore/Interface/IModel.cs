/*
 * Contract for models that carry a Meta object with get and set access.
 */
using NetOpenX.Rest.Core.Models.DTO;

namespace NetOpenX.Rest.Core.Interface
{
    public interface IModel
    {
        Meta Meta { get; set; }
    }
}
