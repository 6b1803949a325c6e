// Stand-in for the host's runtime (VL.Lib.Collections): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VL.Lib.Collections
{
    public static class SpreadExtensions
    {
        /// <summary>A spread of the items (the same spread when it already is one).</summary>
        public static Spread<T> ToSpread<T>(this IEnumerable<T> items)
            => items as Spread<T> ?? Spread<T>.FromArray(items?.ToArray() ?? Array.Empty<T>());
    }
}
