// Stand-in for the engine (Stride.Rendering.Materials.ComputeColors): written from the library's callers.
using System.Globalization;
using Stride.Core.Mathematics;
using Stride.Shaders;

namespace Stride.Rendering.Materials.ComputeColors
{
    /// <summary>A color input of a material: a constant color, or (in a derived class) a color computed otherwise.</summary>
    public class ComputeColor : IComputeNode
    {
        public Color4 Value { get; set; }

        /// <summary>A shader class whose Compute returns the constant color.</summary>
        public virtual ShaderSource GenerateShaderSource(ShaderGeneratorContext context, MaterialComputeColorKeys baseKeys)
        {
            var c = Value;
            var color = string.Format(CultureInfo.InvariantCulture, "float4({0}, {1}, {2}, {3})", c.R, c.G, c.B, c.A);
            return new ShaderClassString("ComputeColorConstant", $"shader ComputeColorConstant : ComputeColor {{ override float4 Compute() {{ return {color}; }} }};");
        }
    }
}
