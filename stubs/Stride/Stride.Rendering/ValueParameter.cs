// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Where a value parameter lives in a parameter collection: its key.</summary>
    public readonly struct ValueParameter<T> where T : struct
    {
        public ValueParameterKey<T> Key { get; }
    }
}
