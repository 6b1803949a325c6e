// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A game controller's direction pad changed.</summary>
    public sealed class GameControllerDirectionEvent : InputEvent
    {
    }
}
