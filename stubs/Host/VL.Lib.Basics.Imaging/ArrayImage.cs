// Stand-in for the host's runtime (VL.Lib.Basics.Imaging): written from the library's callers.
namespace VL.Lib.Basics.Imaging
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;

    /// <summary>An image over an array of pixel data.</summary>
    public sealed class ArrayImage<T> : IImage where T : unmanaged
    {
        private readonly T[] data;

        public ArrayImage(T[] data, ImageInfo info)
        {
            this.data = data;
            Info = info;
        }

        public ImageInfo Info { get; }

        public IImageData GetData() => new Data(data, Info.Height);

        private sealed class Data : IImageData
        {
            private readonly T[] data;
            private readonly int height;

            public Data(T[] data, int height)
            {
                this.data = data;
                this.height = height;
            }

            public ReadOnlyMemory<byte> Bytes => MemoryMarshal.AsBytes(data.AsSpan()).ToArray();

            public int ScanSize => height > 0 ? data.Length * Unsafe.SizeOf<T>() / height : 0;

            public void Dispose() { }
        }
    }
}
