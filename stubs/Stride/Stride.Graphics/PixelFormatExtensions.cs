// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>Facts about pixel formats.</summary>
    public static class PixelFormatExtensions
    {
        /// <summary>The size of one pixel of the format, in bytes.</summary>
        public static int SizeInBytes(this PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.None: return 0;
                case PixelFormat.R32G32B32A32_Float: return 16;
                case PixelFormat.R32G32B32_Float: return 12;
                case PixelFormat.R16G16B16A16_Float:
                case PixelFormat.R32G32_Float: return 8;
                case PixelFormat.R16_UNorm: return 2;
                case PixelFormat.R8_UNorm: return 1;
                default: return 4;
            }
        }

        /// <summary>The size of one block of the format, in bytes (a pixel for the formats known here).</summary>
        public static int BlockSize(this PixelFormat format) => SizeInBytes(format);

        public static bool IsSRgb(this PixelFormat format) =>
            format == PixelFormat.R8G8B8A8_UNorm_SRgb || format == PixelFormat.B8G8R8A8_UNorm_SRgb;

        /// <summary>Whether the format leaves open how its bits are read (a name ending in _Typeless).</summary>
        public static bool IsTypeless(this PixelFormat format) => format.ToString().EndsWith("_Typeless", System.StringComparison.Ordinal);
    }
}
