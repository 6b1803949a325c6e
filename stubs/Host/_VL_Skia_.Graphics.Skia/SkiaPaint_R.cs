// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia
{
    using global::System;
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;

    /// <summary>How shapes are painted: filled or stroked, in a color or with a shader.</summary>
    public sealed class SkiaPaint_R
    {
        public SKPaintStyle Style { get; private init; } = SKPaintStyle.Fill;
        public Color4 Color { get; private init; } = new Color4(1, 1, 1, 1);
        public SKShader Shader { get; private init; }
        public float StrokeWidth { get; private init; }
        public SKStrokeJoin StrokeJoin { get; private init; }
        public SKStrokeCap StrokeCap { get; private init; }
        public float StrokeMiter { get; private init; } = 4;

        public static SkiaPaint_R CreateDefault() => new SkiaPaint_R();

        public SkiaPaint_R AsFill(Color4 color, SKShader shader)
            => new SkiaPaint_R { Style = SKPaintStyle.Fill, Color = color, Shader = shader, StrokeWidth = StrokeWidth, StrokeJoin = StrokeJoin, StrokeCap = StrokeCap, StrokeMiter = StrokeMiter };

        public SkiaPaint_R AsStroke(Color4 color, float width, SKStrokeJoin join, SKStrokeCap cap, float miter)
            => new SkiaPaint_R { Style = SKPaintStyle.Stroke, Color = color, Shader = Shader, StrokeWidth = width, StrokeJoin = join, StrokeCap = cap, StrokeMiter = miter };

        /// <summary>A new SkiaSharp paint of these settings; the caller disposes it.</summary>
        public SKPaint ToSKPaint()
        {
            static byte B(float f) => (byte)Math.Clamp(MathF.Round(f * 255f), 0f, 255f);
            return new SKPaint
            {
                IsAntialias = true,
                Style = Style,
                Color = new SKColor(B(Color.R), B(Color.G), B(Color.B), B(Color.A)),
                Shader = Shader,
                StrokeWidth = StrokeWidth,
                StrokeJoin = StrokeJoin,
                StrokeCap = StrokeCap,
                StrokeMiter = StrokeMiter,
            };
        }
    }
}
