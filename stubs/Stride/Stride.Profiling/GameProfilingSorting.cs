// Stand-in for the engine (Stride.Profiling): written from the library's callers.
namespace Stride.Profiling
{
    /// <summary>How the game profiler orders its results.</summary>
    public enum GameProfilingSorting
    {
        ByTime,
        ByName,
    }
}
