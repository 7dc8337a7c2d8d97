/*
 * Login database types; BaseController treats every value except vtMSSQL as Oracle.
 */
namespace NetOpenX.Rest.Core.Models.OAuth
{
    public enum JNVTTipi
    {
        vtMSSQL,
        vtReserved,
        vtOracle,
        vtAS400
    }
}
