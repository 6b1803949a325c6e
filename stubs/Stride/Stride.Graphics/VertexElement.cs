// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>One member of a vertex: its semantic (POSITION, NORMAL, TEXCOORD0, ...) and format.</summary>
    public struct VertexElement
    {
        public VertexElement(string semanticName, PixelFormat format)
        {
            SemanticName = semanticName;
            Format = format;
        }

        public string SemanticName { get; }

        public PixelFormat Format { get; }
    }
}
