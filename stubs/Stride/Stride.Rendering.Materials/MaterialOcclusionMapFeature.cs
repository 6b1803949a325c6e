// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>Ambient occlusion and cavity computed by shader graph nodes.</summary>
    public class MaterialOcclusionMapFeature : IMaterialOcclusionFeature
    {
        public IComputeNode AmbientOcclusionMap { get; set; }

        public IComputeNode DirectLightingFactor { get; set; }

        public IComputeNode CavityMap { get; set; }

        public IComputeNode DiffuseCavity { get; set; }

        public IComputeNode SpecularCavity { get; set; }
    }
}
