using Stride.Core.Mathematics;
using Stride.Rendering.Materials;
using Stride.Rendering.Materials.ComputeColors;
using Stride.Shaders;

namespace VL.Stride.Shaders.ShaderFX
{
    static class ComputeClass
    {
        /// <summary>A shader class of the given base whose Compute returns the value of the graph.</summary>
        public static ShaderClassString Generate<T>(IComputeValue<T> value, string baseClass, ShaderGeneratorContext context, MaterialComputeColorKeys keys)
        {
            var writer = new ShaderFXWriter(context ?? new ShaderGeneratorContext(), keys);
            writer.BeginMethod($"override {ShaderTypes.GetTypeName<T>()} Compute()");
            writer.AddStatement($"return {writer.Expression(value)};");
            return writer.ToShaderClass(ShaderFXWriter.NewClassName(), baseClass);
        }
    }

    /// <summary>
    /// A material color computed by a shader graph (of a float4 or a color).
    /// </summary>
    public class Float4ToComputeColor<T> : ComputeColor
    {
        public Float4ToComputeColor(IComputeValue<T> input)
        {
            Input = input;
        }

        public IComputeValue<T> Input { get; }

        public override ShaderSource GenerateShaderSource(ShaderGeneratorContext context, MaterialComputeColorKeys baseKeys)
            => ComputeClass.Generate(Input, "ComputeColor", context, baseKeys);
    }

    /// <summary>
    /// A material color computed by a shader graph of a float4.
    /// </summary>
    public sealed class Float4ToComputeColor : Float4ToComputeColor<Vector4>
    {
        public Float4ToComputeColor(IComputeValue<Vector4> input) : base(input)
        {
        }
    }

    /// <summary>
    /// A material scalar computed by a shader graph of a float.
    /// </summary>
    public sealed class FloatToComputeFloat : IComputeNode
    {
        public FloatToComputeFloat(IComputeValue<float> input)
        {
            Input = input;
        }

        public IComputeValue<float> Input { get; }

        public ShaderSource GenerateShaderSource(ShaderGeneratorContext context, MaterialComputeColorKeys baseKeys)
            => ComputeClass.Generate(Input, "ComputeFloat", context, baseKeys);
    }
}
