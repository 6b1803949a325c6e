// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A surface normal computed by a shader graph node.</summary>
    public class MaterialNormalMapFeature : IMaterialSurfaceFeature
    {
        public IComputeNode NormalMap { get; set; }

        /// <summary>Whether the map's values in 0..1 are scaled and offset to -1..1.</summary>
        public bool ScaleAndBias { get; set; } = true;

        /// <summary>Whether the map holds X and Y only and Z is reconstructed.</summary>
        public bool IsXYNormal { get; set; }
    }
}
