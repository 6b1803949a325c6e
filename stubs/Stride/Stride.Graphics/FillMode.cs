// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>Whether triangles are filled or drawn as lines.</summary>
    public enum FillMode
    {
        Solid = 3,
        Wireframe = 2,
    }
}
