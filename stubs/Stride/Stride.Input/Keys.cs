// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>Keyboard keys the library names (shortcuts of its edit mode and undo/redo).</summary>
    public enum Keys
    {
        None,
        LeftCtrl,
        RightCtrl,
        LeftShift,
        RightShift,
        Y,
        Z,
    }
}
