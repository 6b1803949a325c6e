// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    /// <summary>The point of a rectangle that its position names.</summary>
    public enum RectangleAnchor
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }
}
