// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>An emitted color computed by a shader graph node, scaled by an intensity.</summary>
    public class MaterialEmissiveMapFeature : IMaterialEmissiveFeature
    {
        public IComputeNode EmissiveMap { get; set; }

        public IComputeNode Intensity { get; set; }

        public bool UseAlpha { get; set; }
    }
}
