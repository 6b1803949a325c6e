// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Key of a parameter that selects how an effect is put together (a permutation) of type T.</summary>
    public sealed class PermutationParameterKey<T> : ParameterKey
    {
        public PermutationParameterKey(string name, T defaultValue = default) : base(name) { DefaultValue = defaultValue; }

        public T DefaultValue { get; }
    }
}
