// Stand-in for the host's runtime (VL.Core.EditorAttributes): written from the library's callers.
namespace VL.Core.EditorAttributes
{
    /// <summary>The min value the host's inspector uses for a field, as text.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class MinAttribute : System.Attribute
    {
        public MinAttribute(string value) { Value = value; }

        public string Value { get; }
    }
}
