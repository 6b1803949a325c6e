using VL.Lib.Mathematics;

namespace VL.Stride.Rendering
{
    /// <summary>Between the screen's spaces (y down) and the engine's (y up).</summary>
    public static class ScreenSpaces
    {
        /// <summary>The anchor on the other side vertically (top and bottom swap), for a space whose y points up.</summary>
        public static RectangleAnchor FlipAnchorForStride(RectangleAnchor anchor)
        {
            switch (anchor)
            {
                case RectangleAnchor.TopLeft: return RectangleAnchor.BottomLeft;
                case RectangleAnchor.Top: return RectangleAnchor.Bottom;
                case RectangleAnchor.TopRight: return RectangleAnchor.BottomRight;
                case RectangleAnchor.BottomLeft: return RectangleAnchor.TopLeft;
                case RectangleAnchor.Bottom: return RectangleAnchor.Top;
                case RectangleAnchor.BottomRight: return RectangleAnchor.TopRight;
                default: return anchor;
            }
        }
    }
}
