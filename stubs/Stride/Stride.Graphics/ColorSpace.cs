// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The color space a device renders in.</summary>
    public enum ColorSpace
    {
        Linear,
        Gamma,
    }
}
