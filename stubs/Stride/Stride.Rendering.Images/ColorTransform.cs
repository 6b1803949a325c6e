// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>One step of the colour transforms at the end of the post effects.</summary>
    public abstract class ColorTransform
    {
    }
}
