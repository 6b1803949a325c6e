// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A button of a device went down or up.</summary>
    public abstract class ButtonEvent : InputEvent
    {
        public bool IsDown { get; set; }
    }
}
