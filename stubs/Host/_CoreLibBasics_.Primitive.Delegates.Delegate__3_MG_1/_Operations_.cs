// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1
{
    using global::System;
    using global::_CoreLibBasics_.Primitive;

    /// <summary>Operations on a delegate of three arguments and a result.</summary>
    public static class _Operations_
    {
        /// <summary>A delegate that ignores its arguments and returns the default of the result type.</summary>
        public static Func<T1, T2, T3, TResult> CreateDefault<T1, T2, T3, TResult, AdM>() where AdM : struct, IAdaptiveCreateDefault<TResult>
            => (a, b, c) =>
            {
                AdM.CreateDefault(out var result);
                return result;
            };

        public static void Invoke<T1, T2, T3, TResult>(Func<T1, T2, T3, TResult> Input_In, T1 Arg_In, T2 Arg_2_In, T3 Arg_3_In, out TResult Result_Out)
            => Result_Out = Input_In(Arg_In, Arg_2_In, Arg_3_In);
    }
}
