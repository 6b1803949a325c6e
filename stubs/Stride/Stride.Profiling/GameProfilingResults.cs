// Stand-in for the engine (Stride.Profiling): written from the library's callers.
namespace Stride.Profiling
{
    /// <summary>Which results the game profiler shows.</summary>
    public enum GameProfilingResults
    {
        Fps,
        CpuEvents,
        GpuEvents,
    }
}
