// Stand-in for the host's runtime (VL.Lib.Basics.Imaging): written from the library's callers.
namespace VL.Lib.Basics.Imaging
{
    /// <summary>The layout of one pixel of an image.</summary>
    public enum PixelFormat
    {
        Unknown,
        R8,
        R16,
        R32F,
        R8G8B8X8,
        R8G8B8A8,
        B8G8R8X8,
        B8G8R8A8,
        R32G32F,
        R32G32B32A32F,
    }
}
