// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>The curve a tone map maps luminance with.</summary>
    public abstract class ToneMapOperator
    {
    }
}
