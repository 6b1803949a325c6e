// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The diffuse lighting model slot of a material's attributes.</summary>
    public interface IMaterialDiffuseModelFeature
    {
    }
}
