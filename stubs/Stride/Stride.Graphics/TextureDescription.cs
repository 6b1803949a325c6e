// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>What a texture is: dimension, size, format, usage and binding.</summary>
    public struct TextureDescription
    {
        public TextureDimension Dimension;
        public int Width;
        public int Height;
        public int Depth;
        public int ArraySize;
        public int MipLevels;
        public PixelFormat Format;
        public GraphicsResourceUsage Usage;
        public TextureFlags Flags;
        public TextureOptions Options;
    }
}
