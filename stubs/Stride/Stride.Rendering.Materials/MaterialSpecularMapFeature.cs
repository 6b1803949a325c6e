// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A specular color computed by a shader graph node, scaled by an intensity.</summary>
    public class MaterialSpecularMapFeature : IMaterialSpecularFeature
    {
        public IComputeNode SpecularMap { get; set; }

        public IComputeNode Intensity { get; set; }

        public bool IsEnergyConservative { get; set; } = true;
    }
}
