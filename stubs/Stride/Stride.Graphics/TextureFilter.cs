// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>How a sampler filters texels.</summary>
    public enum TextureFilter
    {
        Point,
        Linear,
        Anisotropic,
    }
}
