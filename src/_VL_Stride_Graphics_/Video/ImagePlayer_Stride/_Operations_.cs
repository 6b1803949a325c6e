namespace _VL_Stride_Graphics_.Video.ImagePlayer_Stride
{
    /// <summary>Helpers of the time based image player.</summary>
    public static class _Operations_
    {
        /// <summary>The frame shown at a time: time times frames per second, cut to a whole number.</summary>
        public static void ToFrameId<T, AdM>(T Time_In, T FPS_In, out int Frame_Id_Out)
            where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply<T>, global::_CoreLibBasics_.System.Conversion.IAdaptiveToInt32<T>
        {
            AdM.OperatorMultiply(Time_In, FPS_In, out var frames);
            AdM.ToInt32(frames, out Frame_Id_Out);
        }
    }
}
