// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>An index buffer with the size of its indices, their count and the offset they start at.</summary>
    public class IndexBufferBinding
    {
        public IndexBufferBinding(Buffer indexBuffer, bool is32Bit, int count, int indexOffset = 0)
        {
            Buffer = indexBuffer;
            Is32Bit = is32Bit;
            Count = count;
            Offset = indexOffset;
        }

        public Buffer Buffer { get; }

        public bool Is32Bit { get; }

        public int Count { get; }

        public int Offset { get; }
    }
}
