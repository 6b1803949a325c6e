// Stand-in for the host's runtime (VL.Lib.Animation): written from the library's callers.
namespace VL.Lib.Animation
{
    /// <summary>A clock that advances once a frame and knows how long the last frame took.</summary>
    public interface IFrameClock : IClock
    {
        /// <summary>The seconds between the last frame and the one before.</summary>
        double TimeDifference { get; }
    }
}
