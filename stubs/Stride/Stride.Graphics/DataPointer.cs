// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>A block of unmanaged memory: its address and size in bytes.</summary>
    public struct DataPointer : IEquatable<DataPointer>
    {
        public DataPointer(IntPtr pointer, int size)
        {
            Pointer = pointer;
            Size = size;
        }

        public IntPtr Pointer;
        public int Size;

        public bool Equals(DataPointer other) => Pointer == other.Pointer && Size == other.Size;
        public override bool Equals(object obj) => obj is DataPointer other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(Pointer, Size);
    }
}
