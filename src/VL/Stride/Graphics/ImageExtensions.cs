/*
 * Maps image pixel formats to Stride texture formats and back, for formats both sides hold with
 * the same pixel layout. The mapping is not symmetric. The X8 image formats become their A8
 * texture formats, and both the UNorm and the sRGB texture formats map back to one image format.
 * The sRGB choice is therefore passed separately on the way in and dropped on the way out.
 */
using Stride.Graphics;
using VL.Lib.Basics.Imaging;
using ImagePixelFormat = VL.Lib.Basics.Imaging.PixelFormat;
using PixelFormat = Stride.Graphics.PixelFormat;

namespace VL.Stride.Graphics
{
    /// <summary>Between the pixel formats of images and those of textures.</summary>
    public static class ImageExtensions
    {
        /// <summary>The texture format that holds the image's pixels as they are; None when there is none such.</summary>
        public static PixelFormat GetStridePixelFormat(this ImageInfo info, bool isSRgb)
        {
            // Only the image's format is read; its size plays no part.
            switch (info.Format)
            {
                // Single-channel formats have no sRGB variant, so isSRgb is ignored for them.
                case ImagePixelFormat.R8: return PixelFormat.R8_UNorm;
                case ImagePixelFormat.R16: return PixelFormat.R16_UNorm;
                case ImagePixelFormat.R32F: return PixelFormat.R32_Float;
                // The unused X8 byte is kept and treated as alpha.
                case ImagePixelFormat.R8G8B8X8:
                case ImagePixelFormat.R8G8B8A8: return isSRgb ? PixelFormat.R8G8B8A8_UNorm_SRgb : PixelFormat.R8G8B8A8_UNorm;
                // This uses the same rule as above with blue first. For example, B8G8R8X8 with
                // isSRgb true gives B8G8R8A8_UNorm_SRgb.
                case ImagePixelFormat.B8G8R8X8:
                case ImagePixelFormat.B8G8R8A8: return isSRgb ? PixelFormat.B8G8R8A8_UNorm_SRgb : PixelFormat.B8G8R8A8_UNorm;
                case ImagePixelFormat.R32G32F: return PixelFormat.R32G32_Float;
                case ImagePixelFormat.R32G32B32A32F: return PixelFormat.R32G32B32A32_Float;
                // Any other image format has no direct texture format and returns None, which the
                // caller must check.
                default: return PixelFormat.None;
            }
        }

        /// <summary>The image format of the texture format; Unknown when an image has none such.</summary>
        public static ImagePixelFormat ToImagePixelFormat(PixelFormat format)
        {
            // This is the reverse of GetStridePixelFormat, but it never returns an X8 format.
            switch (format)
            {
                case PixelFormat.R8_UNorm: return ImagePixelFormat.R8;
                case PixelFormat.R16_UNorm: return ImagePixelFormat.R16;
                case PixelFormat.R32_Float: return ImagePixelFormat.R32F;
                // The sRGB and linear variants map to the same image format, so a round trip of
                // R8G8B8A8_UNorm_SRgb gives R8G8B8A8.
                case PixelFormat.R8G8B8A8_UNorm:
                case PixelFormat.R8G8B8A8_UNorm_SRgb: return ImagePixelFormat.R8G8B8A8;
                case PixelFormat.B8G8R8A8_UNorm:
                case PixelFormat.B8G8R8A8_UNorm_SRgb: return ImagePixelFormat.B8G8R8A8;
                case PixelFormat.R32G32_Float: return ImagePixelFormat.R32G32F;
                case PixelFormat.R32G32B32A32_Float: return ImagePixelFormat.R32G32B32A32F;
                // Formats with no image equivalent return Unknown.
                default: return ImagePixelFormat.Unknown;
            }
        }
    }
}
