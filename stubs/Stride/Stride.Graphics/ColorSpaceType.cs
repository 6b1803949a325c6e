// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The color space of a presented image: full range RGB with gamma 2.2 (sRGB), linear (gamma 1.0) or PQ (HDR10).</summary>
    public enum ColorSpaceType
    {
        RgbFullG22NoneP709 = 0,
        RgbFullG10NoneP709 = 1,
        RgbFullG2084NoneP2020 = 12,
    }
}
