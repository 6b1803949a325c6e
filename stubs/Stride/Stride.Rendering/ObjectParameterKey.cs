// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Key of an object parameter (a texture, sampler, buffer, ...) of type T.</summary>
    public sealed class ObjectParameterKey<T> : ParameterKey
    {
        public ObjectParameterKey(string name, T defaultValue = default) : base(name) { DefaultValue = defaultValue; }

        public T DefaultValue { get; }
    }
}
