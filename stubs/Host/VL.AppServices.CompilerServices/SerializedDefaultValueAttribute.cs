// Stand-in for the host's runtime (VL.AppServices.CompilerServices): written from the library's callers.
namespace VL.AppServices.CompilerServices
{
    /// <summary>The default value of a pin, as the document stores it.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class SerializedDefaultValueAttribute : System.Attribute
    {
        public SerializedDefaultValueAttribute() { }
        public SerializedDefaultValueAttribute(string value, bool isNull = false, bool useCSharpTyping = false) { Value = value; IsNull = isNull; UseCSharpTyping = useCSharpTyping; }
        /// <summary>Whether the value is written in C# rather than in the document's notation.</summary>
        public bool UseCSharpTyping { get; }
        /// <summary>Whether the default is written even where it equals the type's default.</summary>
        public bool Always { get; set; }
        // For callers that name the value: (serializedDefaultValue: "...").
        public SerializedDefaultValueAttribute(bool isNull = false, string serializedDefaultValue = null) { Value = serializedDefaultValue; IsNull = isNull; }
        public string Value { get; private set; }
        public bool IsNull { get; }
        /// <summary>The same value, when set by name.</summary>
        public string SerializedValue { get => Value; set => Value = value; }
        public bool IsFromPatch { get; set; }
    }
}
