// Stand-in for the host's runtime (VL.Core.EditorAttributes): written from the library's callers.
namespace VL.Core.EditorAttributes
{
    /// <summary>The default value the host's inspector uses for a field, as text.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class DefaultAttribute : System.Attribute
    {
        public DefaultAttribute(string value) { Value = value; }

        public string Value { get; }
    }
}
