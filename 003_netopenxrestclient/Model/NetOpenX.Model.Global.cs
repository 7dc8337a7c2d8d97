/*
 * Repeats the four members of JTVTTipi at the same values, so casts between them map member for
 * member.
 */
using NetOpenX.Rest.Client.Model.Enums;

namespace NetOpenX.Rest.Client.Model
{
    public enum JNVTTipi
    {
        vtMSSQL,
        vtReserved,
        vtOracle,
        vtAS400,
    }
}
