// Stand-in for the host's runtime (VL.Lib.Animation): written from the library's callers.
namespace VL.Lib.Animation
{
    using global::VL.Core;

    /// <summary>The frame clock of an app host; the host advances it at the start of each frame.</summary>
    public sealed class FrameClock : IFrameClock
    {
        public double Time { get; private set; }

        public double TimeDifference { get; private set; }

        /// <summary>The frame clock registered with the services, registering one if there is none.</summary>
        public static IFrameClock Of(ServiceRegistry services)
        {
            var clock = services.GetService<IFrameClock>();
            if (clock == null)
            {
                clock = new FrameClock();
                services.RegisterService<IFrameClock>(clock);
            }
            return clock;
        }
    }
}
