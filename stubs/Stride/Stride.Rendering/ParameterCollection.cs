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

        /// <summary>Counts the changes of the layout: it goes up each time a key is added.</summary>
        public int LayoutCounter { get; private set; }

        public void Set<T>(ValueParameterKey<T> key, T value) where T : struct => Store(key, value);

        public void Set<T>(ValueParameterKey<T> key, ref T value) where T : struct => Store(key, value);

        public void Set<T>(ObjectParameterKey<T> key, T value) => Store(key, value);

        void Store(ParameterKey key, object value)
        {
            if (!values.ContainsKey(key))
                LayoutCounter++;
            values[key] = value;
        }

        public T Get<T>(ValueParameterKey<T> key) where T : struct
            => values.TryGetValue(key, out var v) ? (T)v : key.DefaultValue;

        public T Get<T>(ObjectParameterKey<T> key)
            => values.TryGetValue(key, out var v) ? (T)v : key.DefaultValue;

        public void Set<T>(PermutationParameterKey<T> key, T value) => Store(key, value);

        public void Set<T>(ValueParameter<T> parameter, ref T value) where T : struct => Store(parameter.Key, value);

        /// <summary>Sets count values, the first being the given one and the rest following it in memory.</summary>
        public void Set<T>(ValueParameter<T> parameter, int count, ref T firstValue) where T : struct => Set(parameter.Key, count, ref firstValue);

        public void Set<T>(ValueParameterKey<T> key, int count, ref T firstValue) where T : struct
            => Store(key, count == 1 ? firstValue : System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref firstValue, count).ToArray());

        public void Set<T>(ValueParameterKey<T> key, T[] values) where T : struct => Store(key, values);

        public void Set<T>(PermutationParameter<T> parameter, T value) => Store(parameter.Key, value);

        public void Set<T>(ObjectParameterAccessor<T> accessor, T value) => Store(accessor.Key, value);
    }
}
