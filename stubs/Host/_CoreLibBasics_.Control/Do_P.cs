// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;
    using global::VL.AppServices.CompilerServices.CustomRegion;

    /// <summary>Runs the body of its region once each update.</summary>
    public sealed class Do_P
    {
        public static Do_P Create(NodeContext Node_Context) => new Do_P();

        public static Do_P CreateDefault() => new Do_P();

        public Do_P Update(CustomRegion Region_In)
        {
            Region_In.Run();
            return this;
        }
    }
}
