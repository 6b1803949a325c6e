// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;
using System.Runtime.InteropServices;

namespace Stride.Graphics
{
    /// <summary>
    /// A buffer whose bytes live in memory, so data written can be read back. A view shares the bytes
    /// of the buffer it was made from and only differs in its view flags and format.
    /// </summary>
    public sealed class Buffer : GraphicsResource
    {
        private readonly byte[] data;

        private Buffer(GraphicsDevice device, BufferDescription description, BufferFlags viewFlags, PixelFormat viewFormat, byte[] data, Buffer parent)
            : base(device)
        {
            Description = description;
            ViewFlags = viewFlags;
            ViewFormat = viewFormat;
            this.data = data;
            ParentBuffer = parent;
        }

        /// <summary>Makes a buffer; when dataPointer is not zero, SizeInBytes bytes are copied from it.</summary>
        public static Buffer New(GraphicsDevice device, BufferDescription description, BufferFlags viewFlags, PixelFormat viewFormat, IntPtr dataPointer = default)
        {
            if (device is null)
                throw new ArgumentNullException(nameof(device));
            if (description.SizeInBytes <= 0)
                throw new ArgumentOutOfRangeException(nameof(description), "A buffer needs a positive size.");
            if (description.StructureByteStride < 0)
                throw new ArgumentOutOfRangeException(nameof(description), "The stride must not be negative.");
            var bytes = new byte[description.SizeInBytes];
            if (dataPointer != IntPtr.Zero)
                Marshal.Copy(dataPointer, bytes, 0, bytes.Length);
            return new Buffer(device, description, viewFlags, viewFormat, bytes, null);
        }

        /// <summary>Vertex buffers: made from the vertices they are to hold.</summary>
        public static class Vertex
        {
            public static Buffer New<T>(GraphicsDevice device, T[] data, GraphicsResourceUsage usage = GraphicsResourceUsage.Immutable) where T : unmanaged
            {
                var bytes = MemoryMarshal.AsBytes(data.AsSpan()).ToArray();
                var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                try
                {
                    return Buffer.New(device, new BufferDescription(Math.Max(1, bytes.Length), BufferFlags.VertexBuffer, usage, Marshal.SizeOf<T>()), BufferFlags.VertexBuffer, PixelFormat.None, bytes.Length > 0 ? handle.AddrOfPinnedObject() : IntPtr.Zero);
                }
                finally
                {
                    handle.Free();
                }
            }
        }

        /// <summary>Makes a view of this buffer that shares its bytes.</summary>
        public Buffer ToBufferView(BufferFlags viewFlags, PixelFormat viewFormat)
        {
            var root = ParentBuffer ?? this;
            return new Buffer(GraphicsDevice, root.Description, viewFlags, viewFormat, root.data, root);
        }

        public BufferDescription Description { get; }
        public Buffer ParentBuffer { get; }
        public BufferFlags ViewFlags { get; }
        public PixelFormat ViewFormat { get; }

        public int SizeInBytes => Description.SizeInBytes;

        /// <summary>Reads the buffer's first bytes into toData (as many as it holds).</summary>
        public void GetData<T>(CommandList commandList, T[] toData) where T : unmanaged
        {
            if (toData is null)
                throw new ArgumentNullException(nameof(toData));
            var target = MemoryMarshal.AsBytes(toData.AsSpan());
            Bytes.Slice(0, Math.Min(target.Length, data.Length)).CopyTo(target);
        }

        /// <summary>Reads the whole buffer as a new array.</summary>
        public T[] GetData<T>(CommandList commandList) where T : unmanaged
        {
            var result = new T[data.Length / Marshal.SizeOf<T>()];
            GetData(commandList, result);
            return result;
        }

        /// <summary>Writes data that lies in unmanaged memory at the given byte offset.</summary>
        public void SetData(CommandList commandList, DataPointer fromData, int offsetInBytes = 0)
        {
            CheckRange(offsetInBytes, fromData.Size);
            Marshal.Copy(fromData.Pointer, data, offsetInBytes, fromData.Size);
        }

        internal Span<byte> Bytes
        {
            get
            {
                if (IsDisposed)
                    throw new ObjectDisposedException(nameof(Buffer));
                return data;
            }
        }

        private void CheckRange(int offset, int length)
        {
            if (IsDisposed)
                throw new ObjectDisposedException(nameof(Buffer));
            if (offset < 0 || length < 0 || offset + length > data.Length)
                throw new ArgumentOutOfRangeException(nameof(offset), $"Writing {length} bytes at {offset} does not fit into {data.Length} bytes.");
        }
    }
}
