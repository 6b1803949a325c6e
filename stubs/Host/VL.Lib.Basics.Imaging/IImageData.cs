// Stand-in for the host's runtime (VL.Lib.Basics.Imaging): written from the library's callers.
using System;

namespace VL.Lib.Basics.Imaging
{
    /// <summary>The pixel bytes of an image, row after row.</summary>
    public interface IImageData : IDisposable
    {
        ReadOnlyMemory<byte> Bytes { get; }

        /// <summary>Bytes from the start of one row to the start of the next.</summary>
        int ScanSize { get; }
    }
}
