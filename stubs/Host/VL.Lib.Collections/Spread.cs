// Stand-in for the host's runtime (VL.Lib.Collections): written from the library's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using VL.Core;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list of items. Two spreads are equal only when they are the same instance.</summary>
    public sealed class Spread<T> : IReadOnlyList<T>, IHasMemory<T>
    {
        private readonly T[] items;

        private Spread(T[] items)
        {
            this.items = items;
        }

        public static Spread<T> Empty { get; } = new Spread<T>(Array.Empty<T>());

        /// <summary>A spread of the array; the array is owned by the spread from now on.</summary>
        internal static Spread<T> FromArray(T[] items) => items.Length == 0 ? Empty : new Spread<T>(items);

        public int Count => items.Length;

        public T this[int index] => items[index];

        public ReadOnlySpan<T> AsSpan() => items;

        public bool TryGetMemory(out ReadOnlyMemory<T> memory)
        {
            memory = items;
            return true;
        }

        /// <summary>The array holding the items; it must not be changed.</summary>
        internal T[] GetInternalArray() => items;

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
