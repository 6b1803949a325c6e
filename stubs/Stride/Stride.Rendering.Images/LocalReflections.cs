// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>One of the post effects.</summary>
    public class LocalReflections
    {
    }
}
