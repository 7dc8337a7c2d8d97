/*
 * A contract for objects that turn themselves into a string and back.
 */
namespace NetOpenX.Rest.Utils.Json
{
    public interface ISerializer
    {
        string Serialize();
        void DeSerialize(string xml);
    }
}
