// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>Keyboard keys the library names (shortcuts of its edit mode, undo/redo, profiler and windows).</summary>
    public enum Keys
    {
        None,
        LeftCtrl,
        RightCtrl,
        LeftShift,
        RightShift,
        P,
        Y,
        Z,
        F1,
        F2,
        Add,
        Subtract,
        PageUp,
        PageDown,
        A,
        D,
        S,
        W,
        Escape,
        F11,
    }
}
