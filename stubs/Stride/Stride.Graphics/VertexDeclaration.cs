// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System.Linq;

namespace Stride.Graphics
{
    /// <summary>The layout of a vertex: its elements one after the other; the stride is the sum of their sizes.</summary>
    public class VertexDeclaration
    {
        public VertexDeclaration(params VertexElement[] elements)
        {
            VertexElements = elements ?? new VertexElement[0];
            VertexStride = VertexElements.Sum(e => e.Format.SizeInBytes());
        }

        public VertexElement[] VertexElements { get; }

        public int VertexStride { get; }
    }
}
