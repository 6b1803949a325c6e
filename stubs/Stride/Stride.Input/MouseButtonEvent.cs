// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A mouse button went down or up.</summary>
    public sealed class MouseButtonEvent : ButtonEvent
    {
    }
}
