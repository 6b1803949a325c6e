namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils
{
    /// <summary>Small value helpers of the document.</summary>
    public static class _Operations_
    {
        /// <summary>The input, but at least One (e.g. a texture size of 0 becomes 1).</summary>
        public static void EnsureOne<T, AdM>(T Input_In, out T Output_Out)
            where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.IAdaptiveMax<T>
        {
            AdM.One(out var one);
            AdM.Max(Input_In, one, out Output_Out);
        }

        /// <summary>The input, or the fallback's value when the input is null (the fallback runs only then).</summary>
        public static void AvoidNull<T>(T Input_In, System.Func<T> Fallback_In, out T Output_Out) where T : class
        {
            Output_Out = Input_In ?? Fallback_In?.Invoke();
        }
    }
}
