// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>A further material blended over a material's attributes.</summary>
    public class MaterialBlendLayer
    {
    }
}
