using System;
using System.Runtime.InteropServices;
using Stride.Graphics;

namespace VL.Stride.Graphics
{
    /// <summary>
    /// A data provider over a copy of the data last set: SetMemoryData copies the bytes from the given
    /// offset on. A size of 0 keeps the size set before (or, for the total size, takes all bytes given).
    /// </summary>
    public sealed class MemoryDataProvider : IGraphicsDataProvider
    {
        private byte[] bytes = Array.Empty<byte>();
        private int sizeInBytes;

        /// <summary>The number of bytes to upload: the size set, else all bytes held.</summary>
        public int SizeInBytes
        {
            get => sizeInBytes > 0 ? Math.Min(sizeInBytes, bytes.Length) : bytes.Length;
            set => sizeInBytes = value;
        }

        public int ElementSizeInBytes { get; set; }
        public int RowSizeInBytes { get; set; }
        public int SliceSizeInBytes { get; set; }

        /// <summary>The bytes held (from the offset on).</summary>
        public ReadOnlySpan<byte> Bytes => bytes.AsSpan(0, SizeInBytes);

        public void SetMemoryData<T>(ReadOnlyMemory<T> data, int offsetInBytes = 0, int sizeInBytes = 0, int elementSizeInBytes = 0, int rowSizeInBytes = 0, int sliceSizeInBytes = 0)
            where T : struct
        {
            var all = MemoryMarshal.AsBytes(data.Span);
            if (offsetInBytes < 0 || offsetInBytes > all.Length)
                throw new ArgumentOutOfRangeException(nameof(offsetInBytes));
            bytes = all.Slice(offsetInBytes).ToArray();
            SetLayout(sizeInBytes, elementSizeInBytes > 0 ? elementSizeInBytes : Marshal.SizeOf<T>(), rowSizeInBytes, sliceSizeInBytes);
        }

        public void SetPointerData(DataPointer data, int offsetInBytes = 0, int sizeInBytes = 0, int elementSizeInBytes = 0, int rowSizeInBytes = 0, int sliceSizeInBytes = 0)
        {
            if (offsetInBytes < 0 || offsetInBytes > data.Size)
                throw new ArgumentOutOfRangeException(nameof(offsetInBytes));
            var copy = new byte[data.Size - offsetInBytes];
            if (copy.Length > 0)
                Marshal.Copy(data.Pointer + offsetInBytes, copy, 0, copy.Length);
            bytes = copy;
            SetLayout(sizeInBytes, elementSizeInBytes, rowSizeInBytes, sliceSizeInBytes);
        }

        private void SetLayout(int size, int element, int row, int slice)
        {
            if (size > 0) this.sizeInBytes = size;
            if (element > 0) ElementSizeInBytes = element;
            if (row > 0) RowSizeInBytes = row;
            if (slice > 0) SliceSizeInBytes = slice;
        }

        public IMemoryPinner Pin() => new ArrayPinner(bytes);

        private sealed class ArrayPinner : IMemoryPinner
        {
            private GCHandle handle;

            public ArrayPinner(byte[] array)
            {
                handle = GCHandle.Alloc(array, GCHandleType.Pinned);
            }

            public IntPtr Pointer => handle.AddrOfPinnedObject();

            public void Dispose()
            {
                if (handle.IsAllocated)
                    handle.Free();
            }
        }
    }
}
