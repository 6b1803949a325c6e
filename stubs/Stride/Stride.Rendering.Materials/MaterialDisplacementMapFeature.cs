// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A displacement along the normal computed by a shader graph node.</summary>
    public class MaterialDisplacementMapFeature : IMaterialDisplacementFeature
    {
        public IComputeNode DisplacementMap { get; set; }

        public IComputeNode Intensity { get; set; }

        public bool ScaleAndBias { get; set; }

        public DisplacementMapStage Stage { get; set; }
    }
}
