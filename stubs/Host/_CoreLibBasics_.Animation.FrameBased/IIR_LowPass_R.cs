// Stand-in for the host's own library (_CoreLibBasics_.Animation.FrameBased): written from the library's callers.
namespace _CoreLibBasics_.Animation.FrameBased
{
    using global::VL.Core;
    using global::_CoreLibBasics_.Math;

    /// <summary>
    /// Smooths the value over frames: each update keeps Factor of the last output and adds (1 - Factor) of the input.
    /// The first update (and a reset) starts at the input.
    /// </summary>
    public sealed class IIR_LowPass_R<T>
    {
        private bool hasValue;
        private T value;

        public static IIR_LowPass_R<T> Create<AdM>(NodeContext Node_Context) where AdM : struct => new IIR_LowPass_R<T>();

        public IIR_LowPass_R<T> Update<AdM>(T Input_In, float Factor_In, bool Reset_In, out T Output_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMultiply_Scale<T>
        {
            if (!hasValue || Reset_In)
                value = Input_In;
            else
            {
                AdM.OperatorMultiply_Scale(value, Factor_In, out var kept);
                AdM.OperatorMultiply_Scale(Input_In, 1 - Factor_In, out var added);
                AdM.OperatorPlus(kept, added, out value);
            }
            hasValue = true;
            Output_Out = value;
            return this;
        }
    }
}
