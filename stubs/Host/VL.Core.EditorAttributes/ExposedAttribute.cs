// Stand-in for the host's runtime (VL.Core.EditorAttributes): written from the library's callers.
namespace VL.Core.EditorAttributes
{
    /// <summary>Marks a field that the host shows in its inspector.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ExposedAttribute : System.Attribute
    {
        public ExposedAttribute() { }
    }
}
