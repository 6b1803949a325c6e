// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    using global::Stride.Core.Mathematics;

    /// <summary>A viewport: a rectangle of the output in pixels and a depth range.</summary>
    public struct ViewportF
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;
        public float MinDepth;
        public float MaxDepth;

        public ViewportF(RectangleF bounds)
        {
            X = bounds.X;
            Y = bounds.Y;
            Width = bounds.Width;
            Height = bounds.Height;
            MinDepth = 0f;
            MaxDepth = 1f;
        }
    }
}
