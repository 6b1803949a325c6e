// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>Which faces of a triangle are not drawn.</summary>
    public enum CullMode
    {
        None,
        Front,
        Back,
    }
}
