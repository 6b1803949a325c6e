// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A glossiness computed by a shader graph node; inverted, it is read as roughness.</summary>
    public class MaterialGlossinessMapFeature : IMaterialMicroSurfaceFeature
    {
        public IComputeNode GlossinessMap { get; set; }

        public bool Invert { get; set; }
    }
}
