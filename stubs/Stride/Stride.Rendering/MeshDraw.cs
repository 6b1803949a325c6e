// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Graphics;

namespace Stride.Rendering
{
    /// <summary>What a mesh draws: its vertex and index buffers, topology, and the range of elements drawn.</summary>
    public class MeshDraw
    {
        public PrimitiveType PrimitiveType;

        public int DrawCount;

        public int StartLocation;

        public VertexBufferBinding[] VertexBuffers;

        public IndexBufferBinding IndexBuffer;
    }
}
