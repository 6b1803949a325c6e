// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    public enum PointerEventType
    {
        Pressed,
        Moved,
        Released,
        Canceled,
    }
}
