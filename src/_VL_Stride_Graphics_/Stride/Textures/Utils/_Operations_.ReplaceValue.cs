namespace _VL_Stride_Graphics_.Stride.Textures.Utils
{
    public static partial class _Operations_
    {
        /// <summary>The replacement when it is set (not zero), else the input; e.g. a size of 0 keeps the input's size.</summary>
        public static void ReplaceValue<T, AdM>(T Input_In, T Replacement_In, out T Output_Out)
            where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.IAdaptiveNE<T>
        {
            AdM.Zero(out var zero);
            AdM.NE(Replacement_In, zero, out var isSet);
            Output_Out = isSet ? Replacement_In : Input_In;
        }
    }
}
