using System;

namespace VL.Stride.Graphics
{
    /// <summary>
    /// Data to upload into a texture or buffer, with its layout in bytes: total size, element size,
    /// row size and slice size (0 where the target's own layout applies).
    /// </summary>
    public interface IGraphicsDataProvider
    {
        int SizeInBytes { get; }
        int ElementSizeInBytes { get; }
        int RowSizeInBytes { get; }
        int SliceSizeInBytes { get; }

        /// <summary>Pins the data so that its address stays valid until the pinner is disposed.</summary>
        IMemoryPinner Pin();
    }

    /// <summary>Keeps a block of memory at a fixed address while it lives.</summary>
    public interface IMemoryPinner : IDisposable
    {
        IntPtr Pointer { get; }
    }
}
