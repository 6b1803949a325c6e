// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;

    /// <summary>Hands back in one frame the value stored in an earlier one.</summary>
    public sealed class FrameDelay_P<T>
    {
        private T value;

        public static FrameDelay_P<T> Create(NodeContext Node_Context, T Initial_Value_In) => new FrameDelay_P<T> { value = Initial_Value_In };

        public FrameDelay_P<T> GetValue(out T Value_Out)
        {
            Value_Out = value;
            return this;
        }

        public FrameDelay_P<T> SetValue(T Value_In)
        {
            value = Value_In;
            return this;
        }
    }
}
