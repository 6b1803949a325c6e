// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    /// <summary>Names the class that implements this patched type for given adaptive type arguments.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
    public sealed class AdaptiveTypeAttribute : System.Attribute
    {
        public AdaptiveTypeAttribute(System.Type implementation) { Implementation = implementation; }
        public System.Type Implementation { get; }
    }
}
