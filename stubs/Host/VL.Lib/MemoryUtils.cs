// Stand-in for the host's runtime (VL.Lib): written from the library's callers.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;

namespace VL.Lib
{
    /// <summary>Views of collections as read-only memory.</summary>
    public static class MemoryUtils
    {
        /// <summary>The items as memory: without a copy for arrays and collections that hold their memory, else copied.</summary>
        public static ReadOnlyMemory<T> AsReadOnlyMemory<T>(IReadOnlyList<T> input)
        {
            switch (input)
            {
                case null:
                    return ReadOnlyMemory<T>.Empty;
                case T[] array:
                    return array;
                case IHasMemory<T> hasMemory when hasMemory.TryGetMemory(out var memory):
                    return memory;
                default:
                    return input.ToArray();
            }
        }
    }
}
