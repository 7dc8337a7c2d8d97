/*
 * Result contract that exposes a success flag and an error description.
 */
using NetOpenX.Rest.Core.Helper;

namespace NetOpenX.Rest.Core.Models.DTO
{
    public interface ITResult
    {
        bool IsSuccessful { get; set; }
        string ErrorDesc { get; set; }
    }
}
