// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1): written from the library's callers.
using System;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1
{
    /// <summary>Operations on a delegate of one argument and a result.</summary>
    public static class _Operations_
    {
        /// <summary>Calls the delegate with the argument.</summary>
        public static void Invoke<T1, TResult>(Func<T1, TResult> Input, T1 Arg, out TResult Result) => Result = Input(Arg);
    }
}
