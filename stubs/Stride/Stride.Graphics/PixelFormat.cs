// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The layout of one pixel (or one element of a typed buffer view).</summary>
    public enum PixelFormat
    {
        None = 0,
        R32G32B32A32_Float = 2,
        R32G32B32_Float = 6,
        R16G16B16A16_Float = 10,
        R32G32_Float = 16,
        R10G10B10A2_UNorm = 24,
        R8G8B8A8_UNorm = 28,
        R8G8B8A8_UNorm_SRgb = 29,
        R32_Float = 41,
        D24_UNorm_S8_UInt = 45,
        R16_UNorm = 56,
        R8_UNorm = 61,
        B8G8R8A8_UNorm = 87,
        B8G8R8A8_UNorm_SRgb = 91,
    }
}
