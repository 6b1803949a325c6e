// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The keys under which a material input's color, texture and value are set.</summary>
    public class MaterialComputeColorKeys
    {
    }
}
