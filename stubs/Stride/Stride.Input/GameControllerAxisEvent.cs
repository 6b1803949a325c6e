// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A game controller axis moved.</summary>
    public sealed class GameControllerAxisEvent : AxisEvent
    {
    }
}
