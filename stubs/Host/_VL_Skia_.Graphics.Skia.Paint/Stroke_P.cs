// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Paint): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Paint
{
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>Turns a paint into a stroke of the color, width, join, cap and miter limit.</summary>
    public sealed class Stroke_P
    {
        public static Stroke_P Create(NodeContext Node_Context) => new Stroke_P();

        public Stroke_P Update(SkiaPaint_R Paint_In, Color4 Stroke_Color_In, float Stroke_Width_In, SKStrokeJoin Stroke_Join_In, SKStrokeCap Stroke_Cap_In, float Stroke_Miter_In, ref SkiaPaint_R Output)
        {
            Output = (Paint_In ?? SkiaPaint_R.CreateDefault()).AsStroke(Stroke_Color_In, Stroke_Width_In, Stroke_Join_In, Stroke_Cap_In, Stroke_Miter_In);
            return this;
        }
    }
}
