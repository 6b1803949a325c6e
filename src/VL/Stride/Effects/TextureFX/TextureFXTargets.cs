using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;

namespace VL.Stride.Effects.TextureFX
{
    /// <summary>The textures that texture effects render into.</summary>
    public static class TextureFXTargets
    {
        /// <summary>The graphics device of the context's app.</summary>
        public static GraphicsDevice GetDevice(NodeContext context) => Resources.GetDevice(context);

        /// <summary>A render target of the size and format given: the one passed in when it fits, else a new one (the old one is disposed).</summary>
        public static Texture Reuse(NodeContext context, Texture existing, Int2 size, PixelFormat format)
        {
            if (existing != null && !existing.IsDisposed && existing.Width == size.X && existing.Height == size.Y && existing.Format == format)
                return existing;
            existing?.Dispose();
            return New(GetDevice(context), size, format);
        }

        public static Texture New(GraphicsDevice device, Int2 size, PixelFormat format)
        {
            if (size.X <= 0 || size.Y <= 0)
                throw new ArgumentOutOfRangeException(nameof(size), "A texture needs a positive size.");
            return Texture.New(device, new TextureDescription
            {
                Dimension = TextureDimension.Texture2D,
                Width = size.X,
                Height = size.Y,
                Depth = 1,
                ArraySize = 1,
                MipLevels = 1,
                Format = format,
                Usage = GraphicsResourceUsage.Default,
                Flags = TextureFlags.ShaderResource | TextureFlags.RenderTarget,
            }, default);
        }
    }
}
