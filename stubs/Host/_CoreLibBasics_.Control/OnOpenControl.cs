// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;

    /// <summary>Bangs on the first update after it was created, and on every update whose input is true.</summary>
    public sealed class OnOpenControl
    {
        private bool opened;

        public static OnOpenControl Create(NodeContext Node_Context) => new OnOpenControl();

        public static OnOpenControl CreateDefault() => new OnOpenControl();

        public OnOpenControl Update(bool Open, out bool Bang_Out)
        {
            Bang_Out = !opened || Open;
            opened = true;
            return this;
        }
    }
}
