// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Layers): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Layers
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Skia;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>A polygon through the points, closed or open; nothing while disabled.</summary>
    public sealed class Polygon_P
    {
        public static Polygon_P Create(NodeContext Node_Context) => new Polygon_P();

        public Polygon_P Update(IEnumerable<Vector2> Points_In, bool Closed_In, SkiaPaint_R Paint_In, SKPathFillType FillType_In, bool Enabled_In, ref ILayer Output)
        {
            var points = Points_In?.ToArray() ?? Array.Empty<Vector2>();
            if (!Enabled_In || points.Length == 0)
            {
                Output = null;
                return this;
            }
            Output = Shapes.Layer(Paint_In, (canvas, paint) =>
            {
                using var path = new SKPath { FillType = FillType_In };
                path.AddPoly(points.Select(p => new SKPoint(p.X, p.Y)).ToArray(), Closed_In);
                canvas.DrawPath(path, paint);
            });
            return this;
        }
    }
}
