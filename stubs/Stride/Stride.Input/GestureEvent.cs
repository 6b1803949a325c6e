// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A gesture (tap, drag, ...) was recognized.</summary>
    public class GestureEvent : InputEvent
    {
    }
}
