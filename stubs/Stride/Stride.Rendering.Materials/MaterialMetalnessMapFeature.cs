// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A metalness computed by a shader graph node.</summary>
    public class MaterialMetalnessMapFeature : IMaterialSpecularFeature
    {
        public IComputeNode MetalnessMap { get; set; }
    }
}
