// Stand-in for the host's own library (_VL_Collections_.Collections.Mutable.MutableArray): written from the library's callers.
namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Core;

    /// <summary>The items of the sequence in an array, kept (the same array) while they stay the same.</summary>
    public sealed class StoreSequence_P<T>
    {
        private T[] array = Array.Empty<T>();

        public static StoreSequence_P<T> Create(NodeContext Node_Context) => new StoreSequence_P<T>();

        public static StoreSequence_P<T> CreateDefault() => new StoreSequence_P<T>();

        public StoreSequence_P<T> Update(IEnumerable<T> Input_In, out T[] Output_Out)
        {
            var items = Input_In?.ToArray() ?? Array.Empty<T>();
            if (!items.SequenceEqual(array))
                array = items;
            Output_Out = array;
            return this;
        }
    }
}
