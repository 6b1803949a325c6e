// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
namespace VL.Core.CompilerServices
{
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class CategoryAttribute : System.Attribute
    {
        public CategoryAttribute(string category) { Category = category; }
        public string Category { get; }
    }
}
