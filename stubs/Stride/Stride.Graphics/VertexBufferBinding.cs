// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A vertex buffer with the layout, count, stride and offset its vertices are read with.</summary>
    public struct VertexBufferBinding
    {
        /// <summary>A stride of -1 takes the stride of the declaration.</summary>
        public VertexBufferBinding(Buffer vertexBuffer, VertexDeclaration vertexDeclaration, int vertexCount, int vertexStride = -1, int vertexOffset = 0)
        {
            Buffer = vertexBuffer;
            Declaration = vertexDeclaration;
            Count = vertexCount;
            Stride = vertexStride == -1 ? (vertexDeclaration?.VertexStride ?? 0) : vertexStride;
            Offset = vertexOffset;
        }

        public Buffer Buffer { get; }

        public VertexDeclaration Declaration { get; }

        public int Count { get; }

        public int Stride { get; }

        public int Offset { get; }
    }
}
