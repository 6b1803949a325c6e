// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;

namespace Stride.Graphics
{
    /// <summary>Data of one sub-resource: its address, row pitch and slice pitch in bytes.</summary>
    public struct DataBox : IEquatable<DataBox>
    {
        public DataBox(IntPtr dataPointer, int rowPitch, int slicePitch)
        {
            DataPointer = dataPointer;
            RowPitch = rowPitch;
            SlicePitch = slicePitch;
        }

        public IntPtr DataPointer;
        public int RowPitch;
        public int SlicePitch;

        public bool Equals(DataBox other) => DataPointer == other.DataPointer && RowPitch == other.RowPitch && SlicePitch == other.SlicePitch;
        public override bool Equals(object obj) => obj is DataBox other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(DataPointer, RowPitch, SlicePitch);
        public static bool operator ==(DataBox a, DataBox b) => a.Equals(b);
        public static bool operator !=(DataBox a, DataBox b) => !a.Equals(b);
    }
}
