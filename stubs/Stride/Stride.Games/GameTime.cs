// Stand-in for the engine (Stride.Games): written from the library's callers.
namespace Stride.Games
{
    /// <summary>The time of a game's frame; the library only passes it on.</summary>
    public class GameTime
    {
    }
}
