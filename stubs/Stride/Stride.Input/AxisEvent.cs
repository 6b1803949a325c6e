// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>An axis of a device moved.</summary>
    public abstract class AxisEvent : InputEvent
    {
    }
}
