// Stand-in for the host's runtime (VL.Skia): written from the library's callers.
using SkiaSharp;

namespace VL.Skia
{
    /// <summary>What a layer draws on: the canvas (already transformed into the caller's space) and the viewport in pixels.</summary>
    public sealed class CallerInfo
    {
        public CallerInfo(SKCanvas canvas, SKRect viewportBounds)
        {
            Canvas = canvas;
            ViewportBounds = viewportBounds;
        }

        public SKCanvas Canvas { get; }

        public SKRect ViewportBounds { get; }
    }
}
