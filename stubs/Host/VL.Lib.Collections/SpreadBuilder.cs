// Stand-in for the host's runtime (VL.Lib.Collections): written from the library's callers.
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>A mutable list from which spreads are made.</summary>
    public sealed class SpreadBuilder<T> : IReadOnlyList<T>, ICollection
    {
        private readonly List<T> items;

        public SpreadBuilder() { items = new List<T>(); }

        public SpreadBuilder(int capacity) { items = new List<T>(capacity); }

        public int Count => items.Count;

        public T this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        public void Add(T item) => items.Add(item);

        public void AddRange(IEnumerable<T> range) => items.AddRange(range);

        public void Insert(int index, T item) => items.Insert(index, item);

        public void RemoveAt(int index) => items.RemoveAt(index);

        public void Clear() => items.Clear();

        /// <summary>A spread of the items as they are now; later changes to the builder don't change it.</summary>
        public Spread<T> ToSpread() => Spread<T>.FromArray(items.ToArray());

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        void ICollection.CopyTo(System.Array array, int index) => ((ICollection)items).CopyTo(array, index);

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => ((ICollection)items).SyncRoot;
    }
}
