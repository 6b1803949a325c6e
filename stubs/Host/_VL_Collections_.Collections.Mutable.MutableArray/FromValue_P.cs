// Stand-in for the host's own library (_VL_Collections_.Collections.Mutable.MutableArray): written from the library's callers.
namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    using global::System.Collections.Generic;
    using global::VL.Core;

    /// <summary>
    /// The FromValue node: an array holding the one value. A new array is made when the value differs
    /// from the last one or when Has Changed is set; otherwise the last array is handed on.
    /// </summary>
    public sealed class FromValue_P<T>
    {
        private T[] array;

        public static FromValue_P<T> Create(NodeContext Node_Context) => new FromValue_P<T>();

        public FromValue_P<T> Update(T Value_In, bool Has_Changed_In, out T[] Output_Out)
        {
            if (array is null || Has_Changed_In || !EqualityComparer<T>.Default.Equals(array[0], Value_In))
                array = new[] { Value_In };
            Output_Out = array;
            return this;
        }
    }
}
