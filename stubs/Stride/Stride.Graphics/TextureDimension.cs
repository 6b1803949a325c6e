// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The dimension of a texture.</summary>
    public enum TextureDimension
    {
        Texture1D,
        Texture2D,
        Texture3D,
        TextureCube,
    }
}
