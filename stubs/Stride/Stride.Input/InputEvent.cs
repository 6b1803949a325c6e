// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>Something that happened on a device during a frame.</summary>
    public abstract class InputEvent
    {
        public IInputDevice Device { get; set; }
    }
}
