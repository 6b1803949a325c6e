// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>The mouse wheel turned.</summary>
    public sealed class MouseWheelEvent : InputEvent
    {
    }
}
