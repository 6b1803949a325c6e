// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;

    /// <summary>Bangs on the first update after it was created, and on every update whose Simulate input is true.</summary>
    public sealed class OnOpen_P
    {
        private bool opened;

        public static OnOpen_P Create(NodeContext Node_Context) => new OnOpen_P();

        public static OnOpen_P CreateDefault() => new OnOpen_P();

        public OnOpen_P Update(bool Open, out bool Bang_Out)
        {
            Bang_Out = !opened || Open;
            opened = true;
            return this;
        }
    }
}
