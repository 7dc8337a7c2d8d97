/*
 * Two-value sort direction enum in which ASC is 0 and therefore default(SortParamType).
 */
namespace NetOpenX.Rest.Client.Model
{
    public enum SortParamType
    {
        ASC,
        DESC
    }
}
