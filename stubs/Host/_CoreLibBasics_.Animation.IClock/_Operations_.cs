// Stand-in for the host's own library (_CoreLibBasics_.Animation.IClock): written from the library's callers.
namespace _CoreLibBasics_.Animation.IClock
{
    using global::VL.Core;
    using global::VL.Lib.Animation;

    public static class _Operations_
    {
        /// <summary>The frame clock of the current app host.</summary>
        public static global::VL.Lib.Animation.IClock CreateDefault() => FrameClock.Of(ServiceRegistry.CurrentOrGlobal);
    }
}
