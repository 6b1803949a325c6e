// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The Lambert diffuse lighting model.</summary>
    public class MaterialDiffuseLambertModelFeature : IMaterialDiffuseModelFeature
    {
    }
}
