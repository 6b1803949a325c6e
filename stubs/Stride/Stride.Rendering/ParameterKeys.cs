// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System.Collections.Concurrent;

namespace Stride.Rendering
{
    /// <summary>Makes parameter keys and finds them again by name.</summary>
    public static class ParameterKeys
    {
        static readonly ConcurrentDictionary<string, ParameterKey> keysByName = new ConcurrentDictionary<string, ParameterKey>();

        public static ValueParameterKey<T> NewValue<T>(T defaultValue = default, string name = null) where T : struct
            => Register(new ValueParameterKey<T>(name ?? NewName(), defaultValue));

        public static ObjectParameterKey<T> NewObject<T>(T defaultValue = default, string name = null)
            => Register(new ObjectParameterKey<T>(name ?? NewName(), defaultValue));

        public static PermutationParameterKey<T> NewPermutation<T>(T defaultValue = default, string name = null)
            => Register(new PermutationParameterKey<T>(name ?? NewName(), defaultValue));

        public static ParameterKey TryFindByName(string name)
            => name != null && keysByName.TryGetValue(name, out var key) ? key : null;

        static int counter;
        static string NewName() => "Key" + System.Threading.Interlocked.Increment(ref counter);

        static TKey Register<TKey>(TKey key) where TKey : ParameterKey
        {
            keysByName[key.Name] = key;
            return key;
        }
    }
}
