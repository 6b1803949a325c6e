// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A game controller axis, by index, moved.</summary>
    public sealed class GameControllerAxisEvent : AxisEvent
    {
    }
}
