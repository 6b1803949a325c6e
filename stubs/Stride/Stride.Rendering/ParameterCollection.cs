// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System.Collections.Generic;

namespace Stride.Rendering
{
    /// <summary>Values and objects of shader parameters, by key.</summary>
    public class ParameterCollection
    {
        readonly Dictionary<ParameterKey, object> values;

        public ParameterCollection()
        {
            values = new Dictionary<ParameterKey, object>();
        }

        /// <summary>A new collection holding the values of the given one.</summary>
        public ParameterCollection(ParameterCollection other)
        {
            values = new Dictionary<ParameterKey, object>(other.values);
        }

        public IEnumerable<ParameterKey> Keys => values.Keys;

        public void Set<T>(ValueParameterKey<T> key, T value) where T : struct => values[key] = value;

        public void Set<T>(ValueParameterKey<T> key, ref T value) where T : struct => values[key] = value;

        public void Set<T>(ObjectParameterKey<T> key, T value) => values[key] = value;

        public T Get<T>(ValueParameterKey<T> key) where T : struct
            => values.TryGetValue(key, out var v) ? (T)v : key.DefaultValue;

        public T Get<T>(ObjectParameterKey<T> key)
            => values.TryGetValue(key, out var v) ? (T)v : key.DefaultValue;

        public void Set<T>(PermutationParameterKey<T> key, T value) => values[key] = value;

        public T Get<T>(PermutationParameterKey<T> key)
            => values.TryGetValue(key, out var v) ? (T)v : key.DefaultValue;

        public bool ContainsKey(ParameterKey key) => values.ContainsKey(key);
    }
}
