// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The kind of image file a texture is saved as.</summary>
    public enum ImageFileType
    {
        Png,
        Jpg,
        Bmp,
        Webp,
    }
}
