// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>Which part of a texture a view shows, and as what format and binding.</summary>
    public struct TextureViewDescription
    {
        public PixelFormat Format;
        public ViewType Type;
        public int ArraySlice;
        public int MipLevel;
        public TextureFlags Flags;
    }
}
