// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;

    /// <summary>Detects the edges of a boolean: Up when it turned true since the last update, Down when it turned false.</summary>
    public sealed class TogEdge_P
    {
        private bool last;

        public static TogEdge_P Create(NodeContext Node_Context) => new TogEdge_P();

        public static TogEdge_P CreateDefault() => new TogEdge_P();

        public TogEdge_P Update(bool Value_In, out bool Up_Edge_Out, out bool Down_Edge_Out)
        {
            Up_Edge_Out = Value_In && !last;
            Down_Edge_Out = !Value_In && last;
            last = Value_In;
            return this;
        }
    }
}
