// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A key went down (again, when held: RepeatCount counts the repeats) or up.</summary>
    public sealed class KeyEvent : ButtonEvent
    {
        public Keys Key { get; set; }

        public int RepeatCount { get; set; }
    }
}
