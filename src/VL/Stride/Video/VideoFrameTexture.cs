using System;
using Stride.Graphics;
using VL.Lib.Basics.Video;

namespace VL.Stride.Video
{
    /// <summary>Turns video frames (8-bit RGBA) into textures and textures back into frames.</summary>
    public static class VideoFrameTexture
    {
        /// <summary>
        /// A texture with the frame's pixels: the texture given when it has the frame's size, else a new
        /// one (the texture given is then disposed).
        /// </summary>
        public static Texture Upload(GraphicsContext graphicsContext, Texture existing, VideoFrame frame)
        {
            var commandList = graphicsContext.CommandList;
            var texture = existing;
            if (texture is null || texture.IsDisposed || texture.Width != frame.Width || texture.Height != frame.Height)
            {
                existing?.Dispose();
                texture = Texture.New(commandList.GraphicsDevice, new TextureDescription
                {
                    Dimension = TextureDimension.Texture2D,
                    Width = frame.Width,
                    Height = frame.Height,
                    Depth = 1,
                    ArraySize = 1,
                    MipLevels = 1,
                    Format = PixelFormat.R8G8B8A8_UNorm_SRgb,
                    Usage = GraphicsResourceUsage.Default,
                    Flags = TextureFlags.ShaderResource,
                }, default);
            }
            texture.SetData(commandList, frame.Pixels.Span);
            return texture;
        }

        /// <summary>A frame with the texture's pixels; the texture must hold 8-bit RGBA or BGRA pixels.</summary>
        public static VideoFrame Download(GraphicsContext graphicsContext, Texture texture, string metadata)
        {
            var pixels = texture.GetData<byte>(graphicsContext.CommandList);
            switch (texture.Format)
            {
                case PixelFormat.R8G8B8A8_UNorm:
                case PixelFormat.R8G8B8A8_UNorm_SRgb:
                    break;
                case PixelFormat.B8G8R8A8_UNorm:
                case PixelFormat.B8G8R8A8_UNorm_SRgb:
                    for (int i = 0; i < pixels.Length; i += 4)
                        (pixels[i], pixels[i + 2]) = (pixels[i + 2], pixels[i]);
                    break;
                default:
                    throw new NotSupportedException($"A video frame can't be made of a {texture.Format} texture.");
            }
            return new VideoFrame(texture.Width, texture.Height, pixels, metadata);
        }
    }
}
