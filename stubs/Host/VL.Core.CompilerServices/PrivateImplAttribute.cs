// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    /// <summary>Marks a class that implements a patched type for one set of its adaptive type arguments.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
    public sealed class PrivateImplAttribute : System.Attribute
    {
    }
}
