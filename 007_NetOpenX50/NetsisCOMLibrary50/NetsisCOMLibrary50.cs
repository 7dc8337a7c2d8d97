// Netsis core library interfaces the kernel names.
namespace NetsisCOMLibrary50
{
    /// <summary>
    /// Declares no members, so nothing can be called through it.
    /// </summary>
    public interface ICore
    {
    }

    public interface ICoreSMS
    {
    }
}
