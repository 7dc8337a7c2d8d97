/*
 * Declares the six operations that each Bll in these files implements: one per REST verb plus a
 * read by Id, with delete returning a string result.
 */
using NetOpenX.Rest.Core.BLL;
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Dorlevel
{
    public interface IBaseBll<T>
    {
        Core.Models.DTO.TSelectData<T> GetInternal();
        Core.Models.DTO.TResult<T> GetInternalById();
        Core.Models.DTO.TResult<T> PostInternal();
        Core.Models.DTO.TResult<T> PutInternal();
        Core.Models.DTO.TResult<T> PatchInternal();
        Core.Models.DTO.TResult<string> DeleteInternal();
    }
}
