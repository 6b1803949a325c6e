// Stand-in for the host's own library (_VL_Skia_.Graphics.Skia.Paint): written from the library's callers.
namespace _VL_Skia_.Graphics.Skia.Paint
{
    using global::SkiaSharp;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::_VL_Skia_.Graphics.Skia;

    /// <summary>Turns a paint into a fill of the color (or the shader, when there is one).</summary>
    public sealed class Fill_P
    {
        public static Fill_P Create(NodeContext Node_Context) => new Fill_P();

        public Fill_P Update(SkiaPaint_R Paint_In, Color4 Fill_Color_In, SKShader Shader_In, ref SkiaPaint_R Output)
        {
            Output = (Paint_In ?? SkiaPaint_R.CreateDefault()).AsFill(Fill_Color_In, Shader_In);
            return this;
        }
    }
}
