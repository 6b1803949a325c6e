// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A diffuse color computed by a shader graph node.</summary>
    public class MaterialDiffuseMapFeature : IMaterialDiffuseFeature
    {
        public IComputeNode DiffuseMap { get; set; }
    }
}
