// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The micro-surface (glossiness or roughness) slot of a material's attributes.</summary>
    public interface IMaterialMicroSurfaceFeature
    {
    }
}
