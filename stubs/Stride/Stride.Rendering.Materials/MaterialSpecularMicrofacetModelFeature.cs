// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The microfacet specular lighting model.</summary>
    public class MaterialSpecularMicrofacetModelFeature : IMaterialSpecularModelFeature
    {
    }
}
