// Stand-in for the host's runtime (VL.AppServices.CompilerServices): written from the library's callers.
namespace VL.AppServices.CompilerServices
{
    /// <summary>The default value of a pin, as the document stores it.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SerializedDefaultValueAttribute : System.Attribute
    {
        public SerializedDefaultValueAttribute() { }
        public SerializedDefaultValueAttribute(string value, bool isNull = false) { Value = value; IsNull = isNull; }
        // For callers that name the value: (serializedDefaultValue: "...").
        public SerializedDefaultValueAttribute(bool isNull = false, string serializedDefaultValue = null) { Value = serializedDefaultValue; IsNull = isNull; }
        public string Value { get; private set; }
        public bool IsNull { get; }
        /// <summary>The same value, when set by name.</summary>
        public string SerializedValue { get => Value; set => Value = value; }
        public bool IsFromPatch { get; set; }
    }
}
