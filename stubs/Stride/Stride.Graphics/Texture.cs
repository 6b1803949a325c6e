// Stand-in for the engine (Stride.Graphics): written from the library's callers.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Stride.Graphics
{
    /// <summary>
    /// A texture whose pixels live in memory: one byte array per sub-resource (array slice x mip level),
    /// so data written can be read back. A view shares the sub-resources of the texture it was made from.
    /// </summary>
    public sealed class Texture : GraphicsResource
    {
        private static long sharedHandles;
        private readonly byte[][] subresources;

        private Texture(GraphicsDevice device, TextureDescription description, TextureViewDescription viewDescription, byte[][] subresources, Texture parent)
            : base(device)
        {
            Description = description;
            ViewDescription = viewDescription;
            this.subresources = subresources;
            ParentTexture = parent;
            // Shared textures get their handle from a counter kept in this process, so the value
            // is just a distinct number; in Stride a shared texture's handle comes from the
            // graphics API and another device can open it with it.
            if (parent is null && (description.Options & TextureOptions.Shared) != 0)
                SharedHandle = (IntPtr)Interlocked.Increment(ref sharedHandles);
            else
                SharedHandle = parent?.SharedHandle ?? IntPtr.Zero;
        }

        /// <summary>Makes a texture; initialData (one box per sub-resource, slice-major) is copied in when given.</summary>
        public static Texture New(GraphicsDevice device, TextureDescription description, TextureViewDescription viewDescription, DataBox[] initialData = null)
        {
            if (device is null)
                throw new ArgumentNullException(nameof(device));
            if (description.Width <= 0 || description.Height <= 0 || description.Depth <= 0)
                throw new ArgumentOutOfRangeException(nameof(description), "Width, height and depth must be positive.");
            if (description.Format == PixelFormat.None)
                throw new ArgumentException("A texture needs a pixel format.", nameof(description));
            description.ArraySize = Math.Max(1, description.ArraySize);
            description.MipLevels = Math.Max(1, description.MipLevels);
            if (viewDescription.Format == PixelFormat.None)
                viewDescription.Format = description.Format;
            var subresources = new byte[description.ArraySize * description.MipLevels][];
            for (int slice = 0; slice < description.ArraySize; slice++)
                for (int mip = 0; mip < description.MipLevels; mip++)
                    subresources[slice * description.MipLevels + mip] = new byte[SlicePitchOf(description, mip) * DepthOf(description, mip)];
            var texture = new Texture(device, description, viewDescription, subresources, null);
            if (initialData != null)
            {
                for (int i = 0; i < initialData.Length && i < subresources.Length; i++)
                {
                    var box = initialData[i];
                    if (box.DataPointer == IntPtr.Zero)
                        continue;
                    int mip = i % description.MipLevels;
                    texture.CopyIn(subresources[i], box.DataPointer, box.RowPitch, box.SlicePitch, mip, null);
                }
            }
            return texture;
        }

        /// <summary>Makes a view of this texture that shares its data.</summary>
        public Texture ToTextureView(TextureViewDescription viewDescription)
        {
            var root = ParentTexture ?? this;
            if (viewDescription.Format == PixelFormat.None)
                viewDescription.Format = root.Format;
            if (viewDescription.ArraySlice < 0 || viewDescription.ArraySlice >= root.ArraySize)
                throw new ArgumentOutOfRangeException(nameof(viewDescription), "Array slice out of range.");
            if (viewDescription.MipLevel < 0 || viewDescription.MipLevel >= root.MipLevels)
                throw new ArgumentOutOfRangeException(nameof(viewDescription), "Mip level out of range.");
            return new Texture(GraphicsDevice, root.Description, viewDescription, root.subresources, root);
        }

        public TextureDescription Description { get; }
        public TextureViewDescription ViewDescription { get; }
        public Texture ParentTexture { get; }
        public IntPtr SharedHandle { get; }

        public int Width => Description.Width;
        public int Height => Description.Height;
        public int Depth => Description.Depth;
        public int ArraySize => Description.ArraySize;
        public int MipLevels => Description.MipLevels;
        public PixelFormat Format => Description.Format;
        public TextureFlags Flags => Description.Flags;

        public PixelFormat ViewFormat => ViewDescription.Format;
        public int ArraySlice => ViewDescription.ArraySlice;
        public int MipLevel => ViewDescription.MipLevel;
        public int ViewWidth => Math.Max(1, Width >> ViewDescription.MipLevel);
        public int ViewHeight => Math.Max(1, Height >> ViewDescription.MipLevel);

        /// <summary>Bytes of one row of the given mip level.</summary>
        public int RowPitchOf(int mipLevel) => RowPitchOf(Description, mipLevel);

        /// <summary>Reads one sub-resource into toData.</summary>
        public void GetData<T>(CommandList commandList, T[] toData, int arraySlice = 0, int mipSlice = 0) where T : unmanaged
        {
            if (toData is null)
                throw new ArgumentNullException(nameof(toData));
            // The command list is ignored here: the bytes are read straight from the
            // sub-resource's array in memory, while Stride reads a texture back from the GPU
            // through the command list.
            var source = Subresource(arraySlice, mipSlice);
            var target = MemoryMarshal.AsBytes(toData.AsSpan());
            if (target.Length > source.Length)
                throw new ArgumentException($"The array holds {target.Length} bytes but the texture's sub-resource only {source.Length}.", nameof(toData));
            source.AsSpan(0, target.Length).CopyTo(target);
        }

        /// <summary>Reads one sub-resource as a new array.</summary>
        public T[] GetData<T>(CommandList commandList, int arraySlice = 0, int mipSlice = 0) where T : unmanaged
        {
            var source = Subresource(arraySlice, mipSlice);
            var result = new T[source.Length / Marshal.SizeOf<T>()];
            GetData(commandList, result, arraySlice, mipSlice);
            return result;
        }

        /// <summary>Writes tightly packed data into one sub-resource, or into a region of it.</summary>
        public void SetData<T>(CommandList commandList, ReadOnlySpan<T> fromData, int arraySlice = 0, int mipSlice = 0, ResourceRegion? region = null) where T : unmanaged
        {
            // As in reading, the command list goes unused: the bytes are written into memory at
            // once instead of being uploaded to the GPU through it.
            var bytes = MemoryMarshal.AsBytes(fromData);
            unsafe
            {
                fixed (byte* p = bytes)
                {
                    var (rowPitch, slicePitch) = PackedPitches(mipSlice, region);
                    CheckSize(bytes.Length, slicePitch * RegionDepth(mipSlice, region));
                    CopyIn(Subresource(arraySlice, mipSlice), (IntPtr)p, rowPitch, slicePitch, mipSlice, region, bytes.Length);
                }
            }
        }

        /// <summary>Saves the texture's pixels as an image file into the stream.</summary>
        public void Save(CommandList commandList, System.IO.Stream stream, ImageFileType fileType = ImageFileType.Png)
            => this.SaveTexture(commandList, stream, fileType);

        public void SetData<T>(CommandList commandList, T[] fromData, int arraySlice = 0, int mipSlice = 0, ResourceRegion? region = null) where T : unmanaged
            => SetData(commandList, (ReadOnlySpan<T>)fromData, arraySlice, mipSlice, region);

        /// <summary>
        /// Writes sizeInBytes bytes that lie in unmanaged memory with the given pitches (0 = tightly packed);
        /// rows the data does not reach keep their pixels.
        /// </summary>
        public void SetData(CommandList commandList, DataBox data, int sizeInBytes, int arraySlice = 0, int mipSlice = 0, ResourceRegion? region = null)
        {
            var (rowPitch, slicePitch) = PackedPitches(mipSlice, region);
            CopyIn(Subresource(arraySlice, mipSlice), data.DataPointer, data.RowPitch > 0 ? data.RowPitch : rowPitch, data.SlicePitch > 0 ? data.SlicePitch : slicePitch, mipSlice, region, sizeInBytes);
        }

        internal byte[] Subresource(int arraySlice, int mipSlice)
        {
            if (IsDisposed)
                throw new ObjectDisposedException(nameof(Texture));
            if (arraySlice < 0 || arraySlice >= ArraySize)
                throw new ArgumentOutOfRangeException(nameof(arraySlice));
            if (mipSlice < 0 || mipSlice >= MipLevels)
                throw new ArgumentOutOfRangeException(nameof(mipSlice));
            return subresources[arraySlice * MipLevels + mipSlice];
        }

        internal void CopyAllTo(Texture destination)
        {
            if (destination.subresources.Length != subresources.Length)
                throw new ArgumentException("The textures differ in their number of sub-resources.");
            for (int i = 0; i < subresources.Length; i++)
            {
                if (destination.subresources[i].Length != subresources[i].Length)
                    throw new ArgumentException("The textures differ in size or format.");
                subresources[i].CopyTo(destination.subresources[i], 0);
            }
        }

        private static void CheckSize(int given, int needed)
        {
            if (given < needed)
                throw new ArgumentException($"The data holds {given} bytes but {needed} are needed.");
        }

        private (int rowPitch, int slicePitch) PackedPitches(int mip, ResourceRegion? region)
        {
            int width = region.HasValue ? region.Value.Right - region.Value.Left : Math.Max(1, Width >> mip);
            int height = region.HasValue ? region.Value.Bottom - region.Value.Top : Math.Max(1, Height >> mip);
            int rowPitch = width * Format.SizeInBytes();
            return (rowPitch, rowPitch * height);
        }

        private int RegionDepth(int mip, ResourceRegion? region) =>
            region.HasValue ? region.Value.Back - region.Value.Front : DepthOf(Description, mip);

        private void CopyIn(byte[] target, IntPtr source, int sourceRowPitch, int sourceSlicePitch, int mip, ResourceRegion? region, int available = int.MaxValue)
        {
            int pixel = Format.SizeInBytes();
            int rowPitch = RowPitchOf(Description, mip);
            int slicePitch = SlicePitchOf(Description, mip);
            var r = region ?? new ResourceRegion(0, 0, 0, Math.Max(1, Width >> mip), Math.Max(1, Height >> mip), DepthOf(Description, mip));
            if (r.Left < 0 || r.Top < 0 || r.Front < 0 || r.Right * pixel > rowPitch || r.Bottom * rowPitch > slicePitch || r.Back * slicePitch > target.Length || r.Right < r.Left || r.Bottom < r.Top || r.Back < r.Front)
                throw new ArgumentOutOfRangeException(nameof(region), "The region lies outside the texture.");
            int rowBytes = (r.Right - r.Left) * pixel;
            for (int z = 0; z < r.Back - r.Front; z++)
                for (int y = 0; y < r.Bottom - r.Top; y++)
                {
                    long from = (long)z * sourceSlicePitch + (long)y * sourceRowPitch;
                    if (from + rowBytes > available)
                        return;
                    Marshal.Copy(source + (nint)from, target, (r.Front + z) * slicePitch + (r.Top + y) * rowPitch + r.Left * pixel, rowBytes);
                }
        }

        private static int RowPitchOf(TextureDescription d, int mip) => Math.Max(1, d.Width >> mip) * d.Format.SizeInBytes();
        private static int SlicePitchOf(TextureDescription d, int mip) => RowPitchOf(d, mip) * Math.Max(1, d.Height >> mip);
        private static int DepthOf(TextureDescription d, int mip) => d.Dimension == TextureDimension.Texture3D ? Math.Max(1, d.Depth >> mip) : 1;
    }
}
