// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>What a buffer is: its size, element stride, binding and usage.</summary>
    public struct BufferDescription : System.IEquatable<BufferDescription>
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

        public bool Equals(BufferDescription other) => SizeInBytes == other.SizeInBytes && StructureByteStride == other.StructureByteStride && BufferFlags == other.BufferFlags && Usage == other.Usage;
        public override bool Equals(object obj) => obj is BufferDescription other && Equals(other);
        public override int GetHashCode() => System.HashCode.Combine(SizeInBytes, StructureByteStride, BufferFlags, Usage);
        public static bool operator ==(BufferDescription a, BufferDescription b) => a.Equals(b);
        public static bool operator !=(BufferDescription a, BufferDescription b) => !a.Equals(b);
    }
}
