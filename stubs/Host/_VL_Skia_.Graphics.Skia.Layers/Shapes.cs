// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Layers): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Layers
{
    using global::System;
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Lib.Mathematics;
    using global::VL.Skia;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>Where a shape of a size lies when its position names the anchor point (Y grows downwards, as on the canvas).</summary>
    internal static class Shapes
    {
        public static SKRect Place(Vector2 position, Vector2 size, RectangleAnchor anchor)
        {
            var left = anchor switch
            {
                RectangleAnchor.TopLeft or RectangleAnchor.Left or RectangleAnchor.BottomLeft => position.X,
                RectangleAnchor.TopRight or RectangleAnchor.Right or RectangleAnchor.BottomRight => position.X - size.X,
                _ => position.X - size.X / 2,
            };
            var top = anchor switch
            {
                RectangleAnchor.TopLeft or RectangleAnchor.Top or RectangleAnchor.TopRight => position.Y,
                RectangleAnchor.BottomLeft or RectangleAnchor.Bottom or RectangleAnchor.BottomRight => position.Y - size.Y,
                _ => position.Y - size.Y / 2,
            };
            return new SKRect(left, top, left + size.X, top + size.Y);
        }

        /// <summary>A layer drawing with a new SkiaSharp paint of the settings each time it renders.</summary>
        public static ILayer Layer(SkiaPaint_R paint, Action<SKCanvas, SKPaint> draw) => new DrawLayer(paint ?? SkiaPaint_R.CreateDefault(), draw);

        private sealed class DrawLayer : ILayer
        {
            private readonly SkiaPaint_R paint;
            private readonly Action<SKCanvas, SKPaint> draw;

            public DrawLayer(SkiaPaint_R paint, Action<SKCanvas, SKPaint> draw)
            {
                this.paint = paint;
                this.draw = draw;
            }

            public void Render(CallerInfo caller)
            {
                using var p = paint.ToSKPaint();
                draw(caller.Canvas, p);
            }
        }
    }
}
