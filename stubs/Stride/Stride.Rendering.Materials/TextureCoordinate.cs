// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>Which set of texture coordinates of a mesh (TEXCOORD0 ... TEXCOORD9).</summary>
    public enum TextureCoordinate
    {
        Texcoord0,
        Texcoord1,
        Texcoord2,
        Texcoord3,
        Texcoord4,
        Texcoord5,
        Texcoord6,
        Texcoord7,
        Texcoord8,
        Texcoord9,
    }
}
