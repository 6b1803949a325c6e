using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Rendering.Materials;
using VL.Stride.Shaders.ShaderFX;

namespace VL.Stride.Rendering.Materials
{
    /// <summary>
    /// A shader graph value: a color given in sRGB space converted to linear space (the alpha is kept).
    /// The conversion is the exact piecewise curve, written into the shader once as a helper function.
    /// </summary>
    public sealed class SRgbToLinear : ComputeValue<Vector4>
    {
        const string Function =
            "float4 SRgbToLinear(float4 c) { float3 low = c.rgb / 12.92; float3 high = pow(abs((c.rgb + 0.055) / 1.055), 2.4); " +
            "return float4(c.rgb <= 0.04045 ? low : high, c.a); }";

        public SRgbToLinear(IComputeValue<Vector4> color)
        {
            Color = color;
        }

        public IComputeValue<Vector4> Color { get; }

        public override IEnumerable<IComputeNode> GetChildren(object context = null) => new IComputeNode[] { Color };

        internal override string GetExpression(ShaderFXWriter writer)
        {
            writer.AddMember(Function);
            return $"SRgbToLinear({writer.Expression(Color)})";
        }
    }
}
