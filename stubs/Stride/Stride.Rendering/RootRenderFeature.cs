// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A kind of render object a compositor knows how to draw (meshes, sprites, ...).</summary>
    public abstract class RootRenderFeature
    {
    }
}
