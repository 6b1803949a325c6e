// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;
using System.IO;
using System.Runtime.InteropServices;
using SkiaSharp;

namespace Stride.Graphics
{
    /// <summary>Saving textures of 8-bit RGBA or BGRA pixels as image files, and making textures from image files.</summary>
    public static class TextureExtensions
    {
        public static void SaveTexture(this Texture texture, CommandList commandList, string filename, ImageFileType fileType = ImageFileType.Png)
        {
            using var stream = File.Create(filename);
            texture.SaveTexture(commandList, stream, fileType);
        }

        public static void SaveTexture(this Texture texture, CommandList commandList, Stream stream, ImageFileType fileType = ImageFileType.Png)
        {
            var colorType = texture.Format switch
            {
                PixelFormat.R8G8B8A8_UNorm or PixelFormat.R8G8B8A8_UNorm_SRgb => SKColorType.Rgba8888,
                PixelFormat.B8G8R8A8_UNorm or PixelFormat.B8G8R8A8_UNorm_SRgb => SKColorType.Bgra8888,
                _ => throw new NotSupportedException($"Textures of format {texture.Format} cannot be saved as images."),
            };
            var pixels = texture.GetData<byte>(commandList);
            using var bitmap = new SKBitmap(new SKImageInfo(texture.Width, texture.Height, colorType, SKAlphaType.Unpremul));
            Marshal.Copy(pixels, 0, bitmap.GetPixels(), Math.Min(pixels.Length, bitmap.ByteCount));
            // Any file type not matched below is encoded as PNG here, while Stride writes each of
            // its own image types, DDS among them, in that type's format.
            var format = fileType switch
            {
                ImageFileType.Jpg => SKEncodedImageFormat.Jpeg,
                ImageFileType.Bmp => SKEncodedImageFormat.Bmp,
                ImageFileType.Webp => SKEncodedImageFormat.Webp,
                _ => SKEncodedImageFormat.Png,
            };
            using var data = bitmap.Encode(format, 100) ?? throw new NotSupportedException($"Images cannot be saved as {fileType} here.");
            data.SaveTo(stream);
        }

        /// <summary>A texture of the device holding the pixels of the image file (as 8-bit RGBA); null when the data is no image.</summary>
        public static Texture FromFileData(GraphicsDevice device, byte[] data)
        {
            if (data is null || data.Length == 0)
                return null;
            using var codec = SKCodec.Create(new SKMemoryStream(data));
            if (codec is null)
                return null;
            using var decoded = SKBitmap.Decode(codec);
            if (decoded is null)
                return null;
            // Stride loads through its own Image class, so DDS data keeps its stored format and
            // mip levels; here only what SkiaSharp decodes becomes a texture, always 8-bit RGBA
            // with one mip.
            using var bitmap = decoded.ColorType == SKColorType.Rgba8888 && decoded.AlphaType != SKAlphaType.Premul
                ? decoded.Copy()
                : ToRgba(decoded);
            var description = new TextureDescription
            {
                Dimension = TextureDimension.Texture2D,
                Width = bitmap.Width,
                Height = bitmap.Height,
                Depth = 1,
                ArraySize = 1,
                MipLevels = 1,
                Format = PixelFormat.R8G8B8A8_UNorm,
                Flags = TextureFlags.ShaderResource,
                Usage = GraphicsResourceUsage.Immutable,
            };
            var texture = Texture.New(device, description, new TextureViewDescription { Format = PixelFormat.R8G8B8A8_UNorm });
            var pixels = new byte[bitmap.ByteCount];
            Marshal.Copy(bitmap.GetPixels(), pixels, 0, pixels.Length);
            texture.SetData(new CommandList(device), pixels);
            return texture;
        }

        private static SKBitmap ToRgba(SKBitmap source)
        {
            var bitmap = new SKBitmap(new SKImageInfo(source.Width, source.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul));
            using var canvas = new SKCanvas(bitmap);
            canvas.DrawBitmap(source, 0, 0);
            return bitmap;
        }
    }
}
