// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The semantic names of the vertex elements.</summary>
    public static class VertexElementUsage
    {
        public const string Tangent = "TANGENT";
    }
}
