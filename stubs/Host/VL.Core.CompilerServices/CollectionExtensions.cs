// Stand-in for the host's runtime (VL.Core.CompilerServices): written from the library's callers.
using System;
using System.Collections.Immutable;
using VL.Lib.Collections;

namespace VL.Core.CompilerServices
{
    public static class CollectionExtensions
    {
        /// <summary>The items of the spread (none for null).</summary>
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) => spread is null ? ReadOnlySpan<T>.Empty : spread.AsSpan();

        /// <summary>The items of the array (none for a default array).</summary>
        public static ReadOnlySpan<T> AsSpan<T>(this ImmutableArray<T> array) => array.IsDefault ? ReadOnlySpan<T>.Empty : array.AsSpan();

        /// <summary>A spread of the objects (a region's outputs).</summary>
        public static Spread<object> CreateSpreadOfObjects(object[] items) => Spread<object>.FromArray((object[])items.Clone());
    }
}
