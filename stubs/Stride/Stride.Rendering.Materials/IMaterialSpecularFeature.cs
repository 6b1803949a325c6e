// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The specular slot of a material's attributes (a specular color or a metalness).</summary>
    public interface IMaterialSpecularFeature
    {
    }
}
