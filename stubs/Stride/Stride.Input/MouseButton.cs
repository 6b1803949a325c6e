// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    public enum MouseButton
    {
        Left,
        Middle,
        Right,
        Extended1,
        Extended2,
    }
}
