// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Where an object parameter lives in a parameter collection.</summary>
    public readonly struct ObjectParameterAccessor<T>
    {
        public ObjectParameterKey<T> Key { get; }
    }
}
