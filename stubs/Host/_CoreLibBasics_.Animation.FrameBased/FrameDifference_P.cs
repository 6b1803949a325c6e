// Stand-in for the host's own library (_CoreLibBasics_.Animation.FrameBased): written from the library's callers.
namespace _CoreLibBasics_.Animation.FrameBased
{
    using global::VL.Core;
    using global::_CoreLibBasics_.Math;

    /// <summary>The difference of the value to the one of the last update (zero on the first).</summary>
    public sealed class FrameDifference_P<T>
    {
        private bool hasLast;
        private T last;

        public static FrameDifference_P<T> Create<AdM>(NodeContext Node_Context) where AdM : struct => new FrameDifference_P<T>();

        public static FrameDifference_P<T> CreateDefault<AdM>() where AdM : struct => new FrameDifference_P<T>();

        public FrameDifference_P<T> Update<AdM>(T Value_In, out T Difference_Out) where AdM : struct, IAdaptiveOperatorMinus<T>
        {
            AdM.OperatorMinus(Value_In, hasLast ? last : Value_In, out Difference_Out);
            last = Value_In;
            hasLast = true;
            return this;
        }
    }
}
