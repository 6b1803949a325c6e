// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Layers): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Layers
{
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Lib.Mathematics;
    using global::VL.Skia;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>A rectangle of the size with rounded corners whose anchor point lies at the position; nothing while disabled.</summary>
    public sealed class RoundRectangle_P
    {
        public static RoundRectangle_P Create(NodeContext Node_Context) => new RoundRectangle_P();

        public RoundRectangle_P Update(Vector2 Position_In, Vector2 Size_In, Vector2 Corner_Radius_In, RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, bool Enabled_In, ref ILayer Output)
        {
            if (!Enabled_In)
            {
                Output = null;
                return this;
            }
            var bounds = Shapes.Place(Position_In, Size_In, Anchor_In);
            Output = Shapes.Layer(Paint_In, (canvas, paint) => canvas.DrawRoundRect(bounds, Corner_Radius_In.X, Corner_Radius_In.Y, paint));
            return this;
        }
    }
}
