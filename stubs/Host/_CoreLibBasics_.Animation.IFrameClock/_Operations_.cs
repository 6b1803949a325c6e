// Stand-in for the host's own library (_CoreLibBasics_.Animation.IFrameClock): written from the library's callers.
namespace _CoreLibBasics_.Animation.IFrameClock
{
    using global::VL.Core;
    using global::VL.Lib.Animation;

    public static class _Operations_
    {
        /// <summary>The frame clock of the current app host.</summary>
        public static global::VL.Lib.Animation.IFrameClock CreateDefault() => FrameClock.Of(ServiceRegistry.CurrentOrGlobal);

        /// <summary>The seconds the last frame took.</summary>
        public static void TimeDifference(global::VL.Lib.Animation.IFrameClock Input_In, out double Output_Out) => Output_Out = Input_In.TimeDifference;

        public static void TimeDifference_Float32(global::VL.Lib.Animation.IFrameClock Input_In, out float Output_Out) => Output_Out = (float)Input_In.TimeDifference;
    }
}
