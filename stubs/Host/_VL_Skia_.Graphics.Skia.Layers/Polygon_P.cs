// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Layers): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Layers
{
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Skia;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>The path through the points (closed when asked), filled by the rule given; nothing while disabled.</summary>
    public sealed class Polygon_P
    {
        public static Polygon_P Create(NodeContext Node_Context) => new Polygon_P();

        public Polygon_P Update(IEnumerable<Vector2> Points_In, bool Closed_In, SkiaPaint_R Paint_In, SKPathFillType FillType_In, bool Enabled_In, ref ILayer Output)
        {
            if (!Enabled_In)
            {
                Output = null;
                return this;
            }
            var path = new SKPath { FillType = FillType_In };
            path.AddPoly((Points_In ?? Enumerable.Empty<Vector2>()).Select(p => new SKPoint(p.X, p.Y)).ToArray(), Closed_In);
            Output = Shapes.Layer(Paint_In, (canvas, paint) => canvas.DrawPath(path, paint));
            return this;
        }
    }
}
