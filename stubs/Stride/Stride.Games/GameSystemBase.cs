// Stand-in for the engine (Stride.Games): written from the library's callers.
namespace Stride.Games
{
    /// <summary>A part of a game that is updated once a frame while enabled.</summary>
    public abstract class GameSystemBase
    {
        public bool Enabled { get; set; } = true;

        public virtual void Update(GameTime time) { }
    }
}
