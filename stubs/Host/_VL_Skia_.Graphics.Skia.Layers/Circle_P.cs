// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Layers): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Layers
{
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Lib.Mathematics;
    using global::VL.Skia;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>A circle of the radius whose anchor point lies at the position; nothing while disabled.</summary>
    public sealed class Circle_P
    {
        public static Circle_P Create(NodeContext Node_Context) => new Circle_P();

        public Circle_P Update(Vector2 Position_In, float Radius_In, RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, bool Enabled_In, ref ILayer Output)
        {
            if (!Enabled_In)
            {
                Output = null;
                return this;
            }
            var bounds = Shapes.Place(Position_In, new Vector2(Radius_In * 2), Anchor_In);
            Output = Shapes.Layer(Paint_In, (canvas, paint) => canvas.DrawCircle(bounds.MidX, bounds.MidY, Radius_In, paint));
            return this;
        }
    }
}
