// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Key of a value parameter (a constant-buffer member) of type T.</summary>
    public sealed class ValueParameterKey<T> : ParameterKey where T : struct
    {
        public ValueParameterKey(string name, T defaultValue = default) : base(name) { DefaultValue = defaultValue; }

        public T DefaultValue { get; }
    }
}
