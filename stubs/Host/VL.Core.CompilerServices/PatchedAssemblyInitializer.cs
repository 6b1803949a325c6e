// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    /// <summary>Base of the initializers that the host generates for a library of documents.</summary>
    public abstract class PatchedAssemblyInitializer<T> : AssemblyInitializer<T>
        where T : PatchedAssemblyInitializer<T>, new()
    {
    }
}
