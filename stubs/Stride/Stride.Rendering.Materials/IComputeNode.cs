// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
using Stride.Shaders;

namespace Stride.Rendering.Materials
{
    /// <summary>A node of a material's shader graph: it generates the shader source that computes its value.</summary>
    public interface IComputeNode
    {
        ShaderSource GenerateShaderSource(ShaderGeneratorContext context, MaterialComputeColorKeys baseKeys);
    }
}
