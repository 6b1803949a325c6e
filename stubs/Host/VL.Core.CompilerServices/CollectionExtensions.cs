// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
using System;
using VL.Lib.Collections;

namespace VL.Core.CompilerServices
{
    public static class CollectionExtensions
    {
        /// <summary>The items of the spread (none for null).</summary>
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) => spread is null ? ReadOnlySpan<T>.Empty : spread.AsSpan();
    }
}
