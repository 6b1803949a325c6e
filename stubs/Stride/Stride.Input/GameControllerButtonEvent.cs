// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A game controller button went down or up.</summary>
    public sealed class GameControllerButtonEvent : ButtonEvent
    {
    }
}
