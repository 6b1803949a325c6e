// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>What a texture is: dimension, size, format, usage and binding.</summary>
    public struct TextureDescription : System.IEquatable<TextureDescription>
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

        /// <summary>
        /// Equality compares only these ten fields; Stride's description also has a
        /// MultisampleCount field, which this stub lacks.
        /// </summary>
        public bool Equals(TextureDescription other) => Dimension == other.Dimension && Width == other.Width && Height == other.Height && Depth == other.Depth && ArraySize == other.ArraySize && MipLevels == other.MipLevels && Format == other.Format && Usage == other.Usage && Flags == other.Flags && Options == other.Options;
        public override bool Equals(object obj) => obj is TextureDescription other && Equals(other);
        public override int GetHashCode() => System.HashCode.Combine(System.HashCode.Combine(Dimension, Width, Height, Depth, ArraySize), MipLevels, Format, Usage, Flags, Options);
        public static bool operator ==(TextureDescription a, TextureDescription b) => a.Equals(b);
        public static bool operator !=(TextureDescription a, TextureDescription b) => !a.Equals(b);
    }
}
