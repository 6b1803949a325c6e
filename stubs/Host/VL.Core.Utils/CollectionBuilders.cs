// Stand-in for the host's runtime (VL.Core.Utils): written from the library's callers.
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Core.Utils
{
    /// <summary>Builders with which generated code makes a spread each frame, keeping the previous one when nothing changed.</summary>
    public static class CollectionBuilders
    {
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int count) => new SpreadBuilder<T>(previous, count);

        /// <summary>Collects items; Commit hands back the previous spread when the items equal its items.</summary>
        public sealed class SpreadBuilder<T>
        {
            private readonly Spread<T> previous;
            private readonly List<T> items;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                this.previous = previous;
                items = new List<T>(capacity);
            }

            public void Add(T item) => items.Add(item);

            public Spread<T> Commit()
            {
                if (previous != null && previous.Count == items.Count)
                {
                    var comparer = EqualityComparer<T>.Default;
                    var same = true;
                    for (int i = 0; i < items.Count && same; i++)
                        same = comparer.Equals(previous[i], items[i]);
                    if (same)
                        return previous;
                }
                return items.Count == 0 ? Spread<T>.Empty : Spread<T>.FromArray(items.ToArray());
            }
        }
    }
}
