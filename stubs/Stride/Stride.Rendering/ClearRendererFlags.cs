// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>What a clear renderer clears.</summary>
    public enum ClearRendererFlags
    {
        ColorAndDepth,
        ColorOnly,
        DepthOnly,
    }
}
