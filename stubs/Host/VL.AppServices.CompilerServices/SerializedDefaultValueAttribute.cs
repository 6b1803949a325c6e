// Stand-in for the host's runtime (VL.AppServices.CompilerServices): written from the library's callers.
namespace VL.AppServices.CompilerServices
{
    /// <summary>The default value of a pin, as the document stores it.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SerializedDefaultValueAttribute : System.Attribute
    {
        public SerializedDefaultValueAttribute(string value, bool isNull = false) { Value = value; IsNull = isNull; }
        public string Value { get; }
        public bool IsNull { get; }
    }
}
