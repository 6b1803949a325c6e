// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    /// <summary>Marks the operation that the host calls to create a node instance.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class CreateDefaultAttribute : System.Attribute
    {
    }
}
