// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>Text was typed.</summary>
    public sealed class TextInputEvent : InputEvent
    {
    }
}
