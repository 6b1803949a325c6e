/*
 * Moves pixel data into and out of Stride textures. It uploads providers into sub-resources,
 * builds textures with initial data, decodes image files with SkiaSharp into RGBA textures, and
 * encodes 8-bit textures back into image files. Reading back goes through a staging copy and
 * GetData. CopyToStagingAsync and GetDataAsync finish their work before they return, and only
 * LoadAsync runs on another thread.
 */
using System;
using System.Buffers;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using SkiaSharp;
using Stride.Graphics;

namespace VL.Stride.Graphics
{
    /// <summary>Texture operations of the library.</summary>
    public static class TextureExtensions
    {
        /// <summary>
        /// Writes the provider's data into one sub-resource (or a region of it) of the texture; rows and
        /// slices are taken as the provider lays them out, else as tightly packed.
        /// </summary>
        public static Texture SetDataFromProvider(this Texture texture, CommandList commandList, IGraphicsDataProvider data, int arraySlice = 0, int mipSlice = 0, ResourceRegion? region = null)
        {
            // Null input or an empty provider leaves the texture unchanged.
            if (texture is null || data is null || data.SizeInBytes <= 0)
                return texture;
            // The data stays pinned only until the upload returns.
            using var pinner = data.Pin();
            // A row or slice pitch of 0 from the provider is passed on as is. The size given is
            // the provider's total size in bytes.
            texture.SetData(commandList, new DataBox(pinner.Pointer, data.RowSizeInBytes, data.SliceSizeInBytes), data.SizeInBytes, arraySlice, mipSlice, region);
            return texture;
        }

        /// <summary>Makes a texture with the providers' data as its sub-resources (slice-major).</summary>
        public static Texture New(GraphicsDevice device, TextureDescription description, TextureViewDescription viewDescription, IGraphicsDataProvider[] initialData)
        {
            // The texture is made without data, and the providers are uploaded after.
            var texture = Texture.New(device, description, viewDescription);
            if (initialData is null)
                return texture;
            // Providers are taken slice-major, capped at ArraySize × MipLevels, and extra
            // providers are ignored. For example, with 3 mips, index 4 goes to array slice 1, mip
            // 1.
            for (int i = 0; i < initialData.Length && i < texture.ArraySize * texture.MipLevels; i++)
                SetDataFromProvider(texture, null, initialData[i], i / texture.MipLevels, i % texture.MipLevels);
            return texture;
        }

        /// <summary>Loads an image file into a 2D texture of 8-bit RGBA pixels (sRGB when asked).</summary>
        public static Texture Load(GraphicsDevice device, string path, TextureFlags textureFlags = TextureFlags.ShaderResource, GraphicsResourceUsage usage = GraphicsResourceUsage.Immutable, bool loadAsSRgb = false)
        {
            // A null or empty path throws before any file access.
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("No file given.", nameof(path));
            // SKCodec.Create returns null for a file it cannot read, and this turns that null into
            // an exception naming the path.
            using var codec = SKCodec.Create(path) ?? throw new InvalidDataException($"'{path}' is no image file that can be read.");
            // Whatever the file's own format, the decoded pixels are 8-bit RGBA with
            // unpremultiplied alpha.
            var info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
            using var bitmap = SKBitmap.Decode(codec, info) ?? throw new InvalidDataException($"'{path}' could not be converted to RGBA.");
            var description = new TextureDescription
            {
                Dimension = TextureDimension.Texture2D,
                Width = info.Width,
                Height = info.Height,
                Depth = 1,
                ArraySize = 1,
                MipLevels = 1,
                Format = loadAsSRgb ? PixelFormat.R8G8B8A8_UNorm_SRgb : PixelFormat.R8G8B8A8_UNorm,
                Usage = usage,
                Flags = textureFlags,
            };
            // The slice pitch is the row pitch times the height. For example, a 100×50 image has
            // 400 bytes per row and 20000 bytes per slice.
            var initialData = new[] { new DataBox(bitmap.GetPixels(), bitmap.RowBytes, bitmap.RowBytes * info.Height) };
            // The texture is made while the bitmap is still alive, because the data box points
            // into the bitmap's pixels.
            return Texture.New(device, description, new TextureViewDescription { Format = description.Format, Flags = textureFlags }, initialData);
        }

        /// <summary>
        /// Decoding and texture creation run on a thread-pool thread; the token only stops a run
        /// that has not yet started.
        /// </summary>
        public static Task<Texture> LoadAsync(GraphicsDevice device, string path, TextureFlags textureFlags, GraphicsResourceUsage usage, bool loadAsSRgb, CancellationToken token)
            => Task.Run(() => Load(device, path, textureFlags, usage, loadAsSRgb), token);

        /// <summary>A staging copy of the texture (its data can be read on the CPU).</summary>
        public static Task<Texture> CopyToStagingAsync(Texture texture)
        {
            // The copy keeps the texture's size, format and mips.
            var description = texture.Description;
            description.Usage = GraphicsResourceUsage.Staging;
            description.Flags = TextureFlags.None;
            // The staging texture's view format follows the source's view format.
            var staging = Texture.New(texture.GraphicsDevice, description, new TextureViewDescription { Format = texture.ViewFormat });
            // A new command list is made for this one copy.
            new CommandList(texture.GraphicsDevice).Copy(texture, staging);
            return Task.FromResult(staging);
        }

        /// <summary>The data of the texture's first sub-resource.</summary>
        public static Task<IMemoryOwner<T>> GetDataAsync<T>(Texture texture) where T : unmanaged
        {
            // Only the sub-resource at the texture's own array slice and mip level is read.
            var data = texture.GetData<T>(null, texture.ArraySlice, texture.MipLevel);
            // The rented memory can be longer than the data, and the caller owns and must dispose
            // the owner.
            var owner = MemoryPool<T>.Shared.Rent(data.Length);
            data.CopyTo(owner.Memory.Span);
            return Task.FromResult(owner);
        }

        /// <summary>Writes a texture of 8-bit RGBA or BGRA pixels to an image file.</summary>
        public static void SaveStagingTexture(Texture texture, CommandList commandList, string filename, TextureWriterFileType fileType)
        {
            // Only the four 8-bit RGBA and BGRA formats can be written. Any other format throws
            // before any data is read.
            var colorType = texture.Format switch
            {
                PixelFormat.R8G8B8A8_UNorm or PixelFormat.R8G8B8A8_UNorm_SRgb => SKColorType.Rgba8888,
                PixelFormat.B8G8R8A8_UNorm or PixelFormat.B8G8R8A8_UNorm_SRgb => SKColorType.Bgra8888,
                _ => throw new NotSupportedException($"Textures of format {texture.Format} cannot be written as images."),
            };
            // The texture's data is read through the given command list.
            var pixels = texture.GetData<byte>(commandList);
            var info = new SKImageInfo(texture.Width, texture.Height, colorType, SKAlphaType.Unpremul);
            using var bitmap = new SKBitmap(info);
            // The copy is capped at the smaller of the two sizes, so a row pitch mismatch cannot
            // overrun the bitmap.
            System.Runtime.InteropServices.Marshal.Copy(pixels, 0, bitmap.GetPixels(), Math.Min(pixels.Length, bitmap.ByteCount));
            // Any file type not listed here is written as PNG.
            var format = fileType switch
            {
                TextureWriterFileType.Jpg => SKEncodedImageFormat.Jpeg,
                TextureWriterFileType.Bmp => SKEncodedImageFormat.Bmp,
                TextureWriterFileType.Webp => SKEncodedImageFormat.Webp,
                _ => SKEncodedImageFormat.Png,
            };
            // The image is encoded at the highest quality setting. A null result throws before the
            // file is created.
            using var data = bitmap.Encode(format, 100) ?? throw new NotSupportedException($"Images cannot be written as {fileType} here.");
            // File.Create replaces any existing file at that path.
            using var stream = File.Create(filename);
            data.SaveTo(stream);
        }
    
        /// <summary>Writes a texture of 8-bit RGBA or BGRA pixels to an image file.</summary>
        public static void SaveTexture(Texture texture, CommandList commandList, string filename, TextureWriterFileType fileType)
            => SaveStagingTexture(texture, commandList, filename, fileType);

        /// <summary>The image pixel format of the texture's format; false and Unknown when an image has none such.</summary>
        public static VL.Lib.Basics.Imaging.PixelFormat GetVLImagePixelFormat(Texture texture, out bool isSRgb)
        {
            // The view format is preferred, and a null texture gives None.
            var format = texture?.ViewFormat ?? PixelFormat.None;
            // A view format of None falls back to the texture's own format.
            if (format == PixelFormat.None && texture != null)
                format = texture.Format;
            // The sRGB flag is reported separately because the image format drops it.
            isSRgb = format.IsSRgb();
            return ImageExtensions.ToImagePixelFormat(format);
        }
}
}
