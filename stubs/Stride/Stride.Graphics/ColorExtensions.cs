// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Graphics
{
    /// <summary>Color conversions that depend on the color space of a device.</summary>
    public static class ColorExtensions
    {
        /// <summary>A color given in gamma (sRGB) space, as the given color space needs it.</summary>
        public static Color4 ToColorSpace(this Color4 color, ColorSpace colorSpace)
            => colorSpace == ColorSpace.Linear ? color.ToLinear() : color;
    }
}
