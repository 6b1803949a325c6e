// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Where a permutation parameter lives in a parameter collection.</summary>
    public readonly struct PermutationParameter<T>
    {
        public PermutationParameterKey<T> Key { get; }
    }
}
