// Stand-in for the engine (Stride.Data): written from the library's callers.
namespace Stride.Data
{
    /// <summary>A part of a game's settings.</summary>
    public abstract class Configuration
    {
    }
}
