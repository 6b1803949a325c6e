// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>What a buffer is: its size, element stride, binding and usage.</summary>
    public struct BufferDescription
    {
        public BufferDescription(int sizeInBytes, BufferFlags bufferFlags, GraphicsResourceUsage usage, int structureByteStride = 0)
        {
            SizeInBytes = sizeInBytes;
            BufferFlags = bufferFlags;
            Usage = usage;
            StructureByteStride = structureByteStride;
        }

        public int SizeInBytes;
        public int StructureByteStride;
        public BufferFlags BufferFlags;
        public GraphicsResourceUsage Usage;
    }
}
