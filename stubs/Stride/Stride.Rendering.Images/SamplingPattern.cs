// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
namespace Stride.Rendering.Images
{
    /// <summary>How a scaler samples its input.</summary>
    public enum SamplingPattern
    {
        Linear,
        Expanded,
    }
}
