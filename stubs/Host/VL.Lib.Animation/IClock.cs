// Stand-in for the host's runtime (VL.Lib.Animation): written from the library's callers.
namespace VL.Lib.Animation
{
    /// <summary>A clock: the time in seconds.</summary>
    public interface IClock
    {
        double Time { get; }
    }
}
