/*
 * Tests the Stride texture, buffer, image-reading and rendering helper nodes of a VL app. Each
 * test creates a node against a Host's context, calls Update with chosen inputs, and checks the
 * resulting resource's size, format, flags and contents. Contents are read back through the
 * graphics context's command list (GetData) or through a ReadBackBuffer node, so most tests open a
 * Host in a using block that disposes it at the end. Input data comes from Spread<uint> values
 * built by Pixels and from MemoryDataProvider instances, with UIntData supplying the generic
 * nodes' operations for that spread type. Image tests write PNG files with SkiaSharp into a fresh
 * temporary directory and poll the asynchronous readers and players until the expected pixels
 * appear or ten seconds pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Lib.Collections;
using _VL_Stride_Graphics_.Stride.Textures;
using _VL_Stride_Graphics_.Stride.Buffers;
using _VL_Stride_Graphics_.Stride.Buffers.ReadBack;
using Buffer = Stride.Graphics.Buffer;

namespace Program.Tests
{
    /// <summary>
    /// The adaptive operations a host generates for an app that feeds Spread&lt;uint&gt; data into the
    /// texture and buffer nodes.
    /// </summary>
    public struct UIntData :
        _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<Spread<uint>>,
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Spread<uint>>,
        _System_Memory_.System.IAdaptiveAsReadOnlyMemory<Spread<uint>, uint>
    {
        /// <summary>
        /// Forwards to the generic SetGraphicsData operation and passes UIntData itself as the
        /// adaptive type argument, so the generic code can reach back into AsReadOnlyMemory below
        /// to get the uint elements of the spread.
        /// </summary>
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<uint> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
            => _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<Spread<uint>, uint, UIntData>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out Output_Out);

        /// <summary>
        /// An empty spread is the default value the nodes start from before any data arrives.
        /// </summary>
        public static void CreateDefault(out Spread<uint> Output_Out) => Output_Out = Spread<uint>.Empty;

        /// <summary>
        /// Exposes the spread's elements as ReadOnlyMemory&lt;uint&gt;, which is the form the
        /// generic upload path reads the bytes from.
        /// </summary>
        public static void AsReadOnlyMemory(Spread<uint> Input_In, out ReadOnlyMemory<uint> Result_Out) => Result_Out = VL.Lib.MemoryUtils.AsReadOnlyMemory(Input_In);
    }

    public class GraphicsTests
    {
        /// <summary>
        /// Builds a Spread&lt;T&gt; through the collection library's FromSequence operation. The
        /// params array lets tests write SpreadOf(red, blue) or SpreadOf(1, 0) inline.
        /// </summary>
        private static Spread<T> SpreadOf<T>(params T[] items)
        {
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<T>(items, out var spread);
            return spread;
        }

        /// <summary>
        /// Produces count values starting at seed, with each element 0x01010101 above the one
        /// before, so neighbouring pixels always differ in every byte. For example, Pixels(3, 7)
        /// gives 7, 0x01010108 and 0x02020209. The uint arithmetic is unchecked by default, so very
        /// large counts would wrap modulo 2^32. The tests stay far below that.
        /// </summary>
        private static Spread<uint> Pixels(int count, uint seed) => SpreadOf(Enumerable.Range(0, count).Select(i => seed + (uint)i * 0x01010101u).ToArray());

        /// <summary>
        /// All GPU read-backs (GetData) and writes (SetData, CopyTextureSafe) in these tests go
        /// through this command list of the host's graphics context.
        /// </summary>
        private static CommandList Commands(Host host) => VL.Stride.Resources.GetGraphicsContext(host.Context).CommandList;

        [Fact]
        public void ImmutableTextures_HoldTheInitialDataInTheAskedSizeAndFormat_AndARecreateOnChangeMakesANewTextureWithTheNewData()
        {
            // The using declaration disposes the host, and with it the device and the resources
            // created here, when the test method returns.
            using var host = new Host();
            var cmd = Commands(host);

            var t2 = ImmutableTexture2D_P<Spread<uint>>.Create<UIntData>(host.Context);
            var data = Pixels(8, 0x10203040);
            // 8 pixels fill exactly 4 × 2 at one uint per R8G8B8A8 pixel. A data length that does
            // not match the size is not tested here.
            t2.Update<UIntData>(data, new Int2(4, 2), PixelFormat.R8G8B8A8_UNorm, true, false, out var texture2D, out _);
            Assert.Equal((4, 2, PixelFormat.R8G8B8A8_UNorm, TextureDimension.Texture2D), (texture2D.Width, texture2D.Height, texture2D.Format, texture2D.Description.Dimension));
            Assert.Equal(data.ToArray(), texture2D.GetData<uint>(cmd));

            var t1 = ImmutableTexture1D_P<Spread<uint>>.Create<UIntData>(host.Context);
            var data1 = Pixels(16, 7);
            // The first Update on a new node reports changed as true, because a texture is created
            // for the first time.
            t1.Update<UIntData>(data1, 16, PixelFormat.R8G8B8A8_UNorm, true, false, out var texture1D, out var changed);
            Assert.True(changed);
            Assert.Equal((16, 1, TextureDimension.Texture1D), (texture1D.Width, texture1D.Height, texture1D.Description.Dimension));
            Assert.Equal(data1.ToArray(), texture1D.GetData<uint>(cmd));

            // Same data: the texture stays; new data with Recreate On Initial Data Change: a new texture holds it.
            t1.Update<UIntData>(data1, 16, PixelFormat.R8G8B8A8_UNorm, true, false, out var same, out changed);
            // Identical data (the same spread instance) gives changed == false and the same
            // texture object back.
            Assert.False(changed);
            Assert.Same(texture1D, same);
            // Seed 99 gives different pixels from seed 7, so the node sees new initial data and
            // must build a fresh texture. The old instance is not reused, which is what
            // Assert.NotSame checks.
            var data2 = Pixels(16, 99);
            t1.Update<UIntData>(data2, 16, PixelFormat.R8G8B8A8_UNorm, true, false, out var renewed, out changed);
            Assert.True(changed);
            Assert.NotSame(texture1D, renewed);
            Assert.Equal(data2.ToArray(), renewed.GetData<uint>(cmd));

            var t3 = ImmutableTexture3D_P<Spread<uint>>.Create<UIntData>(host.Context);
            // 24 pixels fill a 2 × 3 × 4 volume exactly. GetData returns them in width, then
            // height, then depth order, matching the spread.
            var data3 = Pixels(2 * 3 * 4, 1);
            t3.Update<UIntData>(data3, new Int3(2, 3, 4), PixelFormat.R8G8B8A8_UNorm, true, false, out var texture3D, out _);
            Assert.Equal((2, 3, 4, TextureDimension.Texture3D), (texture3D.Width, texture3D.Height, texture3D.Depth, texture3D.Description.Dimension));
            Assert.Equal(data3.ToArray(), texture3D.GetData<uint>(cmd));
        }

        [Fact]
        public void DynamicTextures_WriteEachNewInputIntoTheSameTexture()
        {
            using var host = new Host();
            var cmd = Commands(host);

            // Unlike the immutable nodes, the dynamic ones are created without a data-type
            // argument. The spread and UIntData types are given on each Update call instead.
            var d2 = DynamicTexture2D_P.Create(host.Context);
            d2.Update<Spread<uint>, UIntData>(Pixels(6, 1), new Int2(3, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var texture2D, out _);
            Assert.Equal((3, 2, PixelFormat.R8G8B8A8_UNorm), (texture2D.Width, texture2D.Height, texture2D.Format));
            Assert.Equal(Pixels(6, 1).ToArray(), texture2D.GetData<uint>(cmd));
            // Same size and format with new data: the node writes into the texture it already
            // holds, so the output instance stays the same while its contents change.
            d2.Update<Spread<uint>, UIntData>(Pixels(6, 50), new Int2(3, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var again, out _);
            Assert.Same(texture2D, again);
            Assert.Equal(Pixels(6, 50).ToArray(), again.GetData<uint>(cmd));
            // CreateDefault builds the node without a host context. This line checks that such an
            // instance can still create and fill a texture when Update runs inside this host.
            DynamicTexture2D_P.CreateDefault().Update<Spread<uint>, UIntData>(Pixels(6, 2), new Int2(3, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var fromDefault2D, out _);
            Assert.Equal(Pixels(6, 2).ToArray(), fromDefault2D.GetData<uint>(cmd));

            var d1 = DynamicTexture1D_P.Create(host.Context);
            d1.Update<Spread<uint>, UIntData>(Pixels(5, 3), 5, PixelFormat.R8G8B8A8_UNorm, false, true, out var texture1D, out _);
            Assert.Equal((5, TextureDimension.Texture1D), (texture1D.Width, texture1D.Description.Dimension));
            Assert.Equal(Pixels(5, 3).ToArray(), texture1D.GetData<uint>(cmd));
            DynamicTexture1D_P.CreateDefault().Update<Spread<uint>, UIntData>(Pixels(5, 4), 5, PixelFormat.R8G8B8A8_UNorm, false, true, out var fromDefault1D, out _);
            Assert.Equal(Pixels(5, 4).ToArray(), fromDefault1D.GetData<uint>(cmd));

            var d3 = DynamicTexture3D_P.Create(host.Context);
            d3.Update<Spread<uint>, UIntData>(Pixels(8, 9), new Int3(2, 2, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var texture3D, out _);
            Assert.Equal((2, 2, 2, TextureDimension.Texture3D), (texture3D.Width, texture3D.Height, texture3D.Depth, texture3D.Description.Dimension));
            Assert.Equal(Pixels(8, 9).ToArray(), texture3D.GetData<uint>(cmd));
            DynamicTexture3D_P.CreateDefault().Update<Spread<uint>, UIntData>(Pixels(8, 4), new Int3(2, 2, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var fromDefault3D, out _);
            Assert.Equal(Pixels(8, 4).ToArray(), fromDefault3D.GetData<uint>(cmd));

            var array = Texture2DArray_P.Create(host.Context);
            // A 2 × 2 array texture fed 4 pixels. GetData without a slice index reads the first
            // slice, which holds all of the data.
            array.Update<Spread<uint>, UIntData>(Pixels(4, 5), new Int2(2, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var arrayTexture, out _);
            Assert.Equal((2, 2), (arrayTexture.Width, arrayTexture.Height));
            Assert.Equal(Pixels(4, 5).ToArray(), arrayTexture.GetData<uint>(cmd));
            Texture2DArray_P.CreateDefault().Update<Spread<uint>, UIntData>(Pixels(4, 6), new Int2(2, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var fromDefaultArray, out _);
            Assert.Equal(Pixels(4, 6).ToArray(), fromDefaultArray.GetData<uint>(cmd));
        }

        [Fact]
        public void ComputeTextures_HaveTheAskedSizeFormatAndBinding_AndHoldTheInitialData()
        {
            using var host = new Host();
            var cmd = Commands(host);
            // One provider holding Pixels(4, 11) is shared as the initial data of all three
            // compute textures below, each sized to exactly 4 pixels.
            var data = new VL.Stride.Graphics.MemoryDataProvider();
            data.SetMemoryData<uint>(Pixels(4, 11).ToArray());

            var c1 = ComputeTexture1D_P.Create(host.Context);
            // The provider is passed as a one-element array, apparently one entry per array slice
            // or mip. The texture comes out with shader-resource and unordered-access flags only.
            c1.Update(4, new VL.Stride.Graphics.IGraphicsDataProvider[] { data }, 1, 1, PixelFormat.R8G8B8A8_UNorm, true, false, false, out var texture1D, out _);
            Assert.Equal((4, TextureDimension.Texture1D), (texture1D.Width, texture1D.Description.Dimension));
            Assert.Equal(TextureFlags.ShaderResource | TextureFlags.UnorderedAccess, texture1D.Flags);
            Assert.Equal(Pixels(4, 11).ToArray(), texture1D.GetData<uint>(cmd));

            var c2 = ComputeTexture2D_P.Create(host.Context);
            // Array size 3 with one provider: only slice 0 is checked against the data (GetData
            // with slice 0). The flags here give shader resource plus render target, with no
            // unordered access.
            c2.Update(new Int2(2, 2), new VL.Stride.Graphics.IGraphicsDataProvider[] { data }, 3, 1, PixelFormat.R8G8B8A8_UNorm, PixelFormat.None, false, true, false, false, false, out var texture2D, out _);
            Assert.Equal((2, 2, 3), (texture2D.Width, texture2D.Height, texture2D.ArraySize));
            Assert.Equal(TextureFlags.ShaderResource | TextureFlags.RenderTarget, texture2D.Flags);
            Assert.Equal(Pixels(4, 11).ToArray(), texture2D.GetData<uint>(cmd, 0));

            // The 3D compute node is created through its node type name as it stands. The 2 × 1 ×
            // 2 size again holds the 4 pixels of the shared provider.
            var c3 = ComputeTexture3D_SO197zGpVYsOMINttv8noS.Create(host.Context);
            c3.Update(new Int3(2, 1, 2), new VL.Stride.Graphics.IGraphicsDataProvider[] { data }, 1, 1, PixelFormat.R8G8B8A8_UNorm, true, false, false, out var texture3D, out _);
            Assert.Equal((2, 1, 2, TextureDimension.Texture3D), (texture3D.Width, texture3D.Height, texture3D.Depth, texture3D.Description.Dimension));
            Assert.Equal(Pixels(4, 11).ToArray(), texture3D.GetData<uint>(cmd));

            // Unordered access and render target asked for together both come out.
            var both = ComputeTexture3D_SO197zGpVYsOMINttv8noS.Create(host.Context);
            // Null initial data is accepted, and the texture is then created empty. Only the
            // resulting flags are checked.
            both.Update(new Int3(2, 1, 2), null, 1, 1, PixelFormat.R8G8B8A8_UNorm, true, true, false, out var textureBoth, out _);
            Assert.Equal(TextureFlags.ShaderResource | TextureFlags.UnorderedAccess | TextureFlags.RenderTarget, textureBoth.Flags);
        }

        /// <summary>
        /// Builds a 2 × 2 array texture with the given number of slices and no initial data, then
        /// fills each slice with SetData so that slice s holds Pixels(4, 100 × s). For example,
        /// slice 2 starts at 200. Other tests rely on this seed layout to tell slices apart.
        /// </summary>
        private static Texture ArrayTexture(Host host, int slices)
        {
            var texture = ComputeTexture2D_P.Create(host.Context);
            texture.Update(new Int2(2, 2), null, slices, 1, PixelFormat.R8G8B8A8_UNorm, PixelFormat.None, false, false, false, false, false, out var output, out _);
            for (int slice = 0; slice < slices; slice++)
                output.SetData<uint>(Commands(host), Pixels(4, (uint)(100 * slice)).ToArray(), slice);
            return output;
        }

        [Fact]
        public void TextureSliceViewCloneAndInfo_ShowOneSlice_CopyTheContent_AndReportTheLayout()
        {
            using var host = new Host();
            var cmd = Commands(host);
            // Three slices seeded 0, 100 and 200 make it possible to see which slice a view or
            // copy actually shows.
            var source = ArrayTexture(host, 3);

            var sliceView = TextureSliceView_P.Create(host.Context);
            // Asks for a view of slice 2. PixelFormat.None makes the view keep the source's
            // R8G8B8A8_UNorm format, as the next assertion shows.
            sliceView.Update(source, 0, 2, PixelFormat.None, TextureFlags.None, false, out var view);
            Assert.Equal((2, PixelFormat.R8G8B8A8_UNorm), (view.ArraySlice, view.ViewFormat));
            // Reading the view at its own array slice returns the pixels seeded 200, the data
            // written into slice 2 by ArrayTexture.
            Assert.Equal(Pixels(4, 200).ToArray(), view.GetData<uint>(cmd, view.ArraySlice));

            var clone = CloneTexture_P.Create(host.Context);
            // The copy is a new texture with the same width, height, array size and format. Slice
            // 1 of it holds the data seeded 100, so the contents were copied along with the
            // layout.
            clone.Update(source, true, true, false, PixelFormat.None, TextureFlags.None, false, TextureOptions.None, out var copy);
            Assert.NotSame(source, copy);
            Assert.Equal((source.Width, source.Height, source.ArraySize, source.Format), (copy.Width, copy.Height, copy.ArraySize, copy.Format));
            Assert.Equal(Pixels(4, 100).ToArray(), copy.GetData<uint>(cmd, 1));

            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.TextureInfo(source, out _, out var size, out var width, out var height, out var depth, out var format, out var mipLevels, out var arraySize, out var sharedHandle, out var loaded);
            // For the 2 × 2, 3-slice source the info reports depth 1, one mip level, array size 3,
            // a zero shared handle and loaded = true.
            Assert.Equal((new Int2(2, 2), 2, 2, 1, PixelFormat.R8G8B8A8_UNorm, 1, 3, (nint)0, true), (size, width, height, depth, format, mipLevels, arraySize, sharedHandle, loaded));
            // A null texture is accepted without an exception and reports loaded = false. The
            // other outputs are discarded here.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.TextureInfo(null, out _, out size, out _, out _, out _, out _, out _, out _, out _, out loaded);
            Assert.False(loaded);
        }

        /// <summary>
        /// Writes a width × height RGBA PNG whose pixels are the given uints in memory order, and
        /// returns the file path. Marshal.Copy has no uint overload, so each value is cast to int,
        /// which keeps its bit pattern. The alpha type is Unpremul, so colour channels are stored
        /// as given rather than multiplied by alpha.
        /// </summary>
        private static string WriteImage(string directory, string name, uint[] rgba, int width, int height)
        {
            var info = new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
            using var bitmap = new SKBitmap(info);
            System.Runtime.InteropServices.Marshal.Copy(rgba.Select(p => (int)p).ToArray(), 0, bitmap.GetPixels(), rgba.Length);
            var path = Path.Combine(directory, name);
            // The data and stream are disposed at the end of this block, so the file is complete
            // and closed before the path is handed to a reader.
            using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
            using (var stream = File.Create(path))
                data.SaveTo(stream);
            return path;
        }

        private static string NewDirectory()
        {
            // A GUID in "N" format (32 hex digits, no hyphens) makes each directory unique, so
            // concurrent or repeated test runs do not see each other's images.
            var directory = Path.Combine(Path.GetTempPath(), "graphics-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return directory;
        }

        [Fact]
        public void TextureReader_LoadsAnImageFileIntoATextureOfItsPixels_AndNothingForAMissingFile()
        {
            using var host = new Host();
            var directory = NewDirectory();
            // The last but one pixel is white at half alpha: it is read back as written, not premultiplied.
            var pixels = new uint[] { 0xFF0000FF, 0xFF00FF00, 0xFFFF0000, 0xFF123456, 0x80FFFFFF, 0xFF000000 };
            var file = WriteImage(directory, "image.png", pixels, 3, 2);

            var reader = TextureReader_P.Create(host.Context);
            reader.Update(new VL.Lib.IO.Path(file), false, false, out var texture);
            Assert.Equal((3, 2, PixelFormat.R8G8B8A8_UNorm), (texture.Width, texture.Height, texture.Format));
            // The read-back matches the written uints exactly, including the half-alpha pixel, so
            // the PNG round trip neither reorders channels nor premultiplies.
            Assert.Equal(pixels, texture.GetData<uint>(Commands(host)));

            // A path to a file that does not exist gives a null texture rather than an exception.
            reader.Update(new VL.Lib.IO.Path(Path.Combine(directory, "missing.png")), false, false, out var none);
            Assert.Null(none);

            // Is sRGB on a device that renders linear: the texture is read as sRGB.
            reader.Update(new VL.Lib.IO.Path(file), true, false, out var srgb);
            Assert.Equal(PixelFormat.R8G8B8A8_UNorm_SRgb, srgb.Format);
        }

        /// <summary>
        /// Reads count elements of T from buffer through a ReadBackBuffer node. The true argument
        /// makes the read happen in this call, so the array can be checked straight away.
        /// </summary>
        private static T[] ReadBack<T>(Host host, Buffer buffer, int count) where T : unmanaged
        {
            var readBack = ReadBackBuffer<T>.Create(host.Context);
            readBack.Update(buffer, count, 1, default, true, out var data);
            return data;
        }

        [Fact]
        public void Buffers_HoldTheDataWritten_InTheSizeStrideAndFlagsTheInputsAskFor()
        {
            using var host = new Host();
            var data = Pixels(4, 21);

            var immutable = ImmutableBuffer_P<Spread<uint>>.Create<UIntData>(host.Context);
            // 4 uints at 4 bytes each give 16 bytes with a structure stride of 4. The flag
            // arguments chosen here produce a structured shader-resource buffer.
            immutable.Update<UIntData>(data, 4, true, false, false, false, true, false, out var structured, out _);
            Assert.Equal((16, 4), (structured.SizeInBytes, structured.Description.StructureByteStride));
            Assert.Equal(BufferFlags.ShaderResource | BufferFlags.StructuredBuffer, structured.Description.BufferFlags);
            Assert.Equal(data.ToArray(), ReadBack<uint>(host, structured, 4));

            var dynamic = DynamicBuffer<Spread<uint>>.Create(host.Context);
            // This flag combination gives a vertex buffer with no structure stride. Its view
            // format comes out as R32_Float, even though the data is uint. Only the bytes are
            // compared afterwards.
            dynamic.Update<UIntData>(data, 4, 0, false, true, false, false, false, true, out var vertices, out _);
            Assert.Equal((16, 0, PixelFormat.R32_Float), (vertices.SizeInBytes, vertices.Description.StructureByteStride, vertices.ViewFormat));
            Assert.Equal(BufferFlags.ShaderResource | BufferFlags.VertexBuffer, vertices.Description.BufferFlags);
            Assert.Equal(data.ToArray(), ReadBack<uint>(host, vertices, 4));
            // New data of the same size is written into the same buffer.
            dynamic.Update<UIntData>(Pixels(4, 77), 4, 0, false, true, false, false, false, true, out var again, out _);
            Assert.Same(vertices, again);
            Assert.Equal(Pixels(4, 77).ToArray(), ReadBack<uint>(host, again, 4));

            var compute = ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM.Create(host.Context);
            // 8 elements of 16 bytes give 128 bytes. Null initial data leaves the buffer unfilled,
            // so only size, stride and flags are checked.
            compute.Update(8, 16, null, true, VL.Stride.Graphics.StructuredBufferType.StructuredBuffer, false, false, false, out var computeBuffer, out _);
            Assert.Equal((128, 16), (computeBuffer.SizeInBytes, computeBuffer.Description.StructureByteStride));
            Assert.Equal(BufferFlags.ShaderResource | BufferFlags.UnorderedAccess | BufferFlags.StructuredBuffer, computeBuffer.Description.BufferFlags);
        }

        [Fact]
        public void ArgumentBuffers_HoldTheirDrawAndDispatchArguments()
        {
            using var host = new Host();
            var drawArgs = DrawArgsBuffer_P.Create(host.Context);
            // Every argument-buffer node is checked only for the contents it creates by default,
            // since no arguments are passed apart from the trailing flag.
            drawArgs.Update(false, out var draw, out _);
            // The default draw arguments read back as 1, 1, 0, 0: four uints.
            Assert.Equal(new uint[] { 1, 1, 0, 0 }, ReadBack<uint>(host, draw, 4));
            Assert.True(draw.Description.BufferFlags.HasFlag(BufferFlags.ArgumentBuffer));

            var indexed = DrawArgsBuffer_Indexed_EdSaGFFflOVMLSRyzUd2tq.Create(host.Context);
            indexed.Update(false, out var drawIndexed, out _);
            // The default indexed-draw arguments read back as 3, 1, 0, 0, 0: five uints, one more
            // than the non-indexed form.
            Assert.Equal(new uint[] { 3, 1, 0, 0, 0 }, ReadBack<uint>(host, drawIndexed, 5));

            var dispatch = DispatchArgsBuffer_DfBGipv0gMxM1yarAzmJmh.Create(host.Context);
            dispatch.Update(false, out var dispatchArgs, out _);
            // 12 bytes is room for three uint dispatch arguments. Their values are not read here.
            Assert.Equal(12, dispatchArgs.SizeInBytes);
            Assert.True(dispatchArgs.Description.BufferFlags.HasFlag(BufferFlags.ArgumentBuffer));

            var dynamicArgs = DynamicDrawArgsBuffer_P.Create(host.Context);
            // The dynamic node writes the five given values into its buffer. The next call with
            // other values shows the contents follow each Update.
            dynamicArgs.Update(36, 2, 3, 4, 5, false, out var dynamicDraw, out _);
            Assert.Equal(new uint[] { 36, 2, 3, 4, 5 }, ReadBack<uint>(host, dynamicDraw, 5));
            dynamicArgs.Update(6, 1, 0, 0, 0, false, out dynamicDraw, out _);
            Assert.Equal(new uint[] { 6, 1, 0, 0, 0 }, ReadBack<uint>(host, dynamicDraw, 5));
            // Recreate makes a new buffer: it holds the current arguments, not the initial ones.
            dynamicArgs.Update(6, 1, 0, 0, 0, true, out var recreated, out var rebuilt);
            Assert.True(rebuilt);
            Assert.Equal(new uint[] { 6, 1, 0, 0, 0 }, ReadBack<uint>(host, recreated, 5));
        }

        [Fact]
        public void BufferViewsSetDataAndReadBacks_ShareTheBuffersData_WriteAtTheOffset_AndReadItAsVectors()
        {
            using var host = new Host();
            // Floats 0 to 11 are the reference contents. After the SetData below, indices 2 and 3
            // become 100 and 101.
            var floats = Enumerable.Range(0, 12).Select(i => (float)i).ToArray();
            var bufferNode = ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM.Create(host.Context);
            var initial = new VL.Stride.Graphics.MemoryDataProvider();
            initial.SetMemoryData<float>(floats);
            // 12 elements of 4 bytes, filled from the float provider, with no structured type.
            // Views and read-backs below all see this one buffer's data.
            bufferNode.Update(12, 4, initial, false, VL.Stride.Graphics.StructuredBufferType.None, false, false, false, out var buffer, out _);

            IndexBufferView_P.Create(host.Context).Update(buffer, false, out var indexView);
            Assert.True(indexView.ViewFlags.HasFlag(BufferFlags.IndexBuffer));
            VertexBufferView_P.Create(host.Context).Update(buffer, false, out var vertexView);
            Assert.True(vertexView.ViewFlags.HasFlag(BufferFlags.VertexBuffer));

            var patch = new VL.Stride.Graphics.MemoryDataProvider();
            patch.SetMemoryData<float>(new[] { 100f, 101f });
            // The offset 8 is in bytes, which is two floats, so 100 and 101 land at float indices
            // 2 and 3. The next two lines update the expected array to match.
            _VL_Stride_Graphics_.Stride.Buffers.SetData.Create(host.Context).Update(buffer, patch, 8, true, out _);
            floats[2] = 100f;
            floats[3] = 101f;

            // Reading through the index view returns the same 12 floats as the buffer, which shows
            // the view shares the buffer's storage.
            ReadBackFloat_P.Create(host.Context).Update(indexView, 12, 1, out var asFloats);
            Assert.Equal(floats, asFloats);
            ReadBackVec2_P.Create(host.Context).Update(vertexView, 6, 1, out var asVec2);
            // Read as Vector2, element 1 covers floats 2 and 3, the two values written by SetData.
            Assert.Equal(new Vector2(100f, 101f), asVec2[1]);
            ReadBackVec3_P.Create(host.Context).Update(buffer, 4, 1, out var asVec3);
            // Read as Vector3, element 3 covers floats 9, 10 and 11.
            Assert.Equal(new Vector3(9f, 10f, 11f), asVec3[3]);
            ReadBackVec4.Create(host.Context).Update(buffer, 3, 1, out var asVec4);
            // Read as Vector4, element 1 covers floats 4 to 7.
            Assert.Equal(new Vector4(4f, 5f, 6f, 7f), asVec4[1]);
            // No elements asked for: an empty array.
            ReadBackBuffer<float>.Create(host.Context).Update(buffer, 0, 1, 0f, true, out var none);
            Assert.Empty(none);
        }

        [Fact]
        public void DeviceInfo_ReportsWhatTheDeviceOfTheAppHolds()
        {
            using var host = new Host();
            var device = VL.Stride.Resources.GetDevice(host.Context);

            // The adapter node reports the same description, unique id, vendor id and outputs as
            // the adapter of the app's own device.
            _VL_Stride_Graphics_.Stride.Windowing.AdapterInfo_P.Create(host.Context).Update(false, out var description, out var outputCount, out var outputs, out var uid, out var vendorId);
            Assert.Equal((device.Adapter.Description, device.Adapter.AdapterUid, device.Adapter.VendorId), (description, uid, vendorId));
            Assert.Equal(device.Adapter.Outputs.Length, outputCount);
            Assert.Equal(device.Adapter.Outputs, outputs.ToArray());

            // Both GraphicsDevice nodes hand out the very device the host's resources hold, not a
            // second device.
            _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(host.Context).Update(out var fromNode);
            Assert.Same(device, fromNode);
            _VL_Stride_Graphics_.Stride.Utils.GraphicsDevice_P.Create(host.Context).Update(out fromNode);
            Assert.Same(device, fromNode);
            _VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK.Create(host.Context).Update(out var context);
            Assert.Same(device, context.CommandList.GraphicsDevice);
            // The context node returns the host's graphics context object itself, whose command
            // list belongs to the same device.
            Assert.Same(VL.Stride.Resources.GetGraphicsContext(host.Context), context);

            // A gamma color is converted to linear when the device renders linear, and kept otherwise.
            var toDevice = _VL_Stride_Graphics_.Stride.Utils.ToDeviceColorSpace_SUf2hZhJxjcNpRebjx40WD.Create(host.Context);
            var gray = new Color4(0.5f, 0.5f, 0.5f, 1f);
            // The device's colour space is switched in place to drive both branches of the
            // conversion. The host is disposed at the end of the test, so the change does not
            // outlive it.
            device.ColorSpace = ColorSpace.Linear;
            toDevice.Update(gray, out var linear);
            Assert.Equal(gray.ToLinear(), linear);
            // This only requires the converted 0.5 to fall below 0.25, which separates a value
            // that went through the gamma-to-linear curve from one that was passed through
            // unchanged.
            Assert.True(linear.R < 0.25f);
            device.ColorSpace = ColorSpace.Gamma;
            toDevice.Update(gray, out var gamma);
            Assert.Equal(gray, gamma);
        }

        [Fact]
        public void TextureReaderAsync_HandsOutTheDefaultUntilTheImageIsLoaded_ThenTheImagesTexture()
        {
            using var host = new Host();
            var directory = NewDirectory();
            var pixels = new uint[] { 0xFF0A0B0C, 0xFF0D0E0F, 0xFF102030, 0xFF405060 };
            var file = new VL.Lib.IO.Path(WriteImage(directory, "async.png", pixels, 2, 2));
            // A one-slice 2 × 2 texture serves as the default that the asynchronous reader hands
            // out until its own load finishes.
            var fallback = ArrayTexture(host, 1);

            var reader = TextureReader_Async_C.Create(host.Context);
            reader.Update(file, false, fallback, out var first);
            // Waits for the background load and returns its texture. After this, the next Update
            // must hand out exactly that texture.
            reader.WaitForTexture(out var loaded);
            reader.Update(file, false, fallback, out var output);
            Assert.True(first == fallback || first == loaded);
            Assert.Same(loaded, output);
            Assert.Equal((2, 2), (output.Width, output.Height));
            Assert.Equal(pixels, output.GetData<uint>(Commands(host)));

            // A file that cannot be read leaves the default in place.
            reader.Update(new VL.Lib.IO.Path(Path.Combine(directory, "missing.png")), false, fallback, out _);
            reader.WaitForTexture(out var none);
            reader.Update(new VL.Lib.IO.Path(Path.Combine(directory, "missing.png")), false, fallback, out var stillDefault);
            Assert.Null(none);
            Assert.Same(fallback, stillDefault);
        }

        [Fact]
        public void ImagePlayer_PlaysAFolderOfImagesIntoTexturesFrameByFrame()
        {
            using var host = new Host();
            var directory = NewDirectory();
            // Four frames of two pixels each. The low byte differs per frame (10, 50, 90, 130 in
            // the first pixel), so each frame can be recognised by its contents.
            var frames = Enumerable.Range(0, 4).Select(f => new uint[] { 0xFF000000u | (uint)(f * 40 + 10), 0xFF000000u | (uint)(f * 40 + 20) }).ToArray();
            for (int f = 0; f < frames.Length; f++)
                WriteImage(directory, $"frame{f:D3}.png", frames[f], 2, 1);
            // A non-PNG file in the same folder. The frame count of 4 asserted below shows that
            // the "*.png" filter leaves it out.
            File.WriteAllText(Path.Combine(directory, "notes.txt"), "not an image");

            var player = _VL_Stride_Graphics_.Video.ImagePlayer_FrameBased_Stride_P.Create(host.Context);
            // Frames are requested out of order, so the player has to seek rather than just step
            // forward.
            foreach (var frame in new[] { 0, 2, 1, 3 })
            {
                Texture output = null;
                int frameCount = 0;
                // Loading is asynchronous, so each frame is polled every 10 ms until the output
                // shows the expected pixels or ten seconds pass. The assertions after the loop
                // then report the last state seen.
                var deadline = DateTime.UtcNow.AddSeconds(10);
                do
                {
                    player.Update(new VL.Lib.IO.Path(directory), "*.png", false, 0, 3, Array.Empty<int>(), 1, 1, 2, false, frame, out output, out _, out frameCount, out _);
                    if (output != null && output.GetData<uint>(Commands(host)).SequenceEqual(frames[frame]))
                        break;
                    System.Threading.Thread.Sleep(10);
                }
                while (DateTime.UtcNow < deadline);
                // frameCount comes from the last Update in the loop, and counts only the four PNG
                // files.
                Assert.Equal(4, frameCount);
                Assert.NotNull(output);
                Assert.Equal(frames[frame], output.GetData<uint>(Commands(host)));
            }

            // Unpadded frame numbers order by their value, also in a folder whose name holds digits.
            var numbered = Directory.CreateDirectory(Path.Combine(directory, "take1234567890")).FullName;
            for (int f = 0; f < frames.Length; f++)
                WriteImage(numbered, $"frame{f + 8}.png", frames[f], 2, 1);
            var numberedPlayer = _VL_Stride_Graphics_.Video.ImagePlayer_FrameBased_Stride_P.Create(host.Context);
            foreach (var frame in new[] { 0, 2 })
            {
                Texture output = null;
                var deadline = DateTime.UtcNow.AddSeconds(10);
                do
                {
                    numberedPlayer.Update(new VL.Lib.IO.Path(numbered), "*.png", false, 0, 3, Array.Empty<int>(), 1, 1, 2, false, frame, out output, out _, out _, out _);
                    if (output != null && output.GetData<uint>(Commands(host)).SequenceEqual(frames[frame]))
                        break;
                    System.Threading.Thread.Sleep(10);
                }
                while (DateTime.UtcNow < deadline);
                Assert.NotNull(output);
                Assert.Equal(frames[frame], output.GetData<uint>(Commands(host)));
            }
        }

        [Fact]
        public void TypeForwards_VertexDeclarationsSetMaterialsAndRenderGroupSelector_ServeTheirCallers()
        {
            using var host = new Host();
            // Formats a declaration as "SEMANTIC:Format" pairs joined by spaces, followed by "
            // /stride". The stride is the sum of element sizes: for example 12 + 12 + 8 = 32 for
            // position, normal and one texcoord.
            string Layout(VertexDeclaration d) => string.Join(" ", d.VertexElements.Select(e => $"{e.SemanticName}:{e.Format}")) + $" /{d.VertexStride}";

            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4_P.Create(host.Context).Update(out var pos4);
            Assert.Equal("POSITION:R32G32B32A32_Float /16", Layout(pos4));
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tex2_P.Create(host.Context).Update(out var pos3Norm3Tex2);
            Assert.Equal("POSITION:R32G32B32_Float NORMAL:R32G32B32_Float TEXCOORD0:R32G32_Float /32", Layout(pos3Norm3Tex2));
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos3Norm3Tang4Tex2_P.Create(host.Context).Update(out var withTangents);
            // Adding a four-float tangent brings the stride to 12 + 12 + 16 + 8 = 48.
            Assert.Equal("POSITION:R32G32B32_Float NORMAL:R32G32B32_Float TANGENT:R32G32B32A32_Float TEXCOORD0:R32G32_Float /48", Layout(withTangents));

            // SetMaterials changes the model it is given: its materials, then its meshes' material slots.
            var model = new Stride.Rendering.Model();
            model.Add(new Stride.Rendering.Mesh());
            model.Add(new Stride.Rendering.Mesh());
            var red = new Stride.Rendering.Material();
            var blue = new Stride.Rendering.Material();
            var setMaterials = _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.Model.SetMaterials_P.Create(host.Context);
            // Update passes the model straight through. Each call on the node returns the instance
            // used for the next call, so the chain is kept by reassignment.
            setMaterials = setMaterials.Update(model, out var passed);
            setMaterials = setMaterials.SetMaterials(SpreadOf(red, blue));
            // Indices 1 and 0 swap the assignment, so mesh 0 uses blue and mesh 1 uses red, as the
            // assertion on MaterialIndex shows.
            setMaterials.SetMeshMaterialIndices(SpreadOf(1, 0));
            Assert.Same(model, passed);
            Assert.Equal(new[] { red, blue }, model.Materials.Select(m => m.Material));
            Assert.Equal(new[] { 1, 0 }, model.Meshes.Select(m => m.MaterialIndex));

            // RenderGroupSelector: the union of the masks, None on the up edge of Reset.
            var selector = _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.RenderGroupSelector_P.Create(host.Context);
            var masks = SpreadOf(Stride.Rendering.RenderGroupMask.Group1, Stride.Rendering.RenderGroupMask.Group3);
            // With reset off, the output is the bitwise union of all masks in the spread: Group1 |
            // Group3.
            selector.Update(masks, false, out var union);
            Assert.Equal(Stride.Rendering.RenderGroupMask.Group1 | Stride.Rendering.RenderGroupMask.Group3, union);
            selector.Update(masks, true, out var reset);
            Assert.Equal(Stride.Rendering.RenderGroupMask.None, reset);
            selector.Update(masks, true, out var held);
            Assert.Equal(union, held);

            // ParameterCollection Set with a Count: the one First Value given is what the key holds.
            var parameters = new Stride.Rendering.ParameterCollection();
            var key = Stride.Rendering.ParameterKeys.NewValue(0f, "Test.Value");
            // A count of 2 with a single first value of 0.5 still leaves the key holding 0.5. The
            // collection is returned as the output rather than replaced.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection._Operations_.Set(parameters, key, 2, 0.5f, out var written);
            Assert.Same(parameters, written);
            Assert.Equal(0.5f, parameters.Get(key));
        }

        [Fact]
        public void GraphicsDataLookup_WritesTheDataFromTheOffsetIntoAProvider()
        {
            // The graphics document's lookup, through which the host resolves Set Graphics Data, writes data into a provider.
            _VL_Stride_Graphics_.__AdaptiveNodeLookup__Dky5PMnuvcKN4CxmfNs7Uv.SetGraphicsData<float>(null, new float[] { 1f, 2f, 3f }, 4, 0, 0, 0, 0, out var provider);
            Assert.Equal((8, 4), (provider.SizeInBytes, provider.ElementSizeInBytes));
            Assert.Equal(new float[] { 2f, 3f }, System.Runtime.InteropServices.MemoryMarshal.Cast<byte, float>(provider.Bytes).ToArray());
        }

        [Fact]
        public void TextureNode_MakesNothingForAnInvalidDescription_AndOnRecreateReplacesAndDisposesItsTexture()
        {
            using var host = new Host();
            // Nodes are created by their id and category and driven through their pins by index,
            // as the app would drive them. Write and Read below wrap the pin helpers.
            var description = VL.AppServices.CompilationHelper.CreateNodeById(host.Context, "TextureDescription", "Stride.Graphics.Advanced");
            var texture = VL.AppServices.CompilationHelper.CreateNodeById(host.Context, "Texture", "Stride.Graphics.Advanced");
            void Write<T>(VL.Core.IVLPin pin, T value) => VL.AppServices.CompilationHelper.WritePin(pin, ref value);
            T Read<T>(VL.Core.IVLPin pin) { VL.AppServices.CompilationHelper.ReadPin(pin, out T value); return value; }

            Write(description.Inputs[1], 4);
            Write(description.Inputs[2], 4);
            // With PixelFormat.None the description is not a valid texture, and the texture node
            // outputs null rather than throwing.
            Write(description.Inputs[6], PixelFormat.None);
            Write(texture.Inputs[0], Read<TextureDescription>(description.Outputs[0]));
            Assert.Null(Read<Texture>(texture.Outputs[0]));

            Write(description.Inputs[6], PixelFormat.R8G8B8A8_UNorm);
            Write(texture.Inputs[0], Read<TextureDescription>(description.Outputs[0]));
            var first = Read<Texture>(texture.Outputs[0]);
            // Reading the output again without any input change returns the same texture, so reads
            // alone never rebuild it.
            Assert.Same(first, Read<Texture>(texture.Outputs[0]));
            // Writing true to input 3 gives a new texture on the next read, and the previous one
            // is disposed at that point.
            Write(texture.Inputs[3], true);
            var second = Read<Texture>(texture.Outputs[0]);
            Assert.NotSame(first, second);
            Assert.True(first.IsDisposed);
            // Disposing the node also disposes the texture it currently holds.
            texture.Dispose();
            Assert.True(second.IsDisposed);
        }

        [Fact]
        public void BufferLayout_FollowsTheElementSizeOrTheData_AndTheKindOfBuffer()
        {
            using var host = new Host();
            var data = new VL.Stride.Graphics.MemoryDataProvider();
            // Five Vector3 values are 60 bytes with a 12-byte element size. The zero count and
            // element size passed below make the node take both from this data.
            data.SetMemoryData<Vector3>(new Vector3[5]);
            // Creates a fresh compute-buffer node for each call and returns its buffer. The fixed
            // true argument stands for the same flag in every layout case.
            Buffer ComputeBuffer(int count, int elementSize, VL.Stride.Graphics.IGraphicsDataProvider initialData, VL.Stride.Graphics.StructuredBufferType type, bool allowRawViews)
            {
                ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM.Create(host.Context).Update(count, elementSize, initialData, true, type, false, allowRawViews, false, out var buffer, out _);
                return buffer;
            }

            // Element size and count from the data: 5 x 12 bytes; structured buffers have a stride and no format.
            var structured = ComputeBuffer(0, 0, data, VL.Stride.Graphics.StructuredBufferType.StructuredBuffer, false);
            Assert.Equal((60, 12, PixelFormat.None), (structured.SizeInBytes, structured.Description.StructureByteStride, structured.ViewFormat));
            var typed = ComputeBuffer(0, 0, data, VL.Stride.Graphics.StructuredBufferType.None, false);
            // Without a structured type, the buffer has no stride and gets a typed view format
            // matching three floats: R32G32B32_Float.
            Assert.Equal((60, 0, PixelFormat.R32G32B32_Float), (typed.SizeInBytes, typed.Description.StructureByteStride, typed.ViewFormat));
            // A given count and element size win over the data; raw views have no format.
            var raw = ComputeBuffer(2, 16, null, VL.Stride.Graphics.StructuredBufferType.None, true);
            Assert.Equal((32, 0, PixelFormat.None), (raw.SizeInBytes, raw.Description.StructureByteStride, raw.ViewFormat));

            var append = ComputeBuffer(2, 16, null, VL.Stride.Graphics.StructuredBufferType.AppendBuffer, true);
            // An append buffer with raw views allowed carries both the StructuredAppendBuffer and
            // RawBuffer flags alongside ShaderResource.
            Assert.Equal(BufferFlags.ShaderResource | BufferFlags.StructuredAppendBuffer | BufferFlags.RawBuffer, append.Description.BufferFlags);
        }

        [Fact]
        public void TextureSetData_WritesIntoARegion_AndTextureHelpersReplaceSizesAndCopySafely()
        {
            using var host = new Host();
            var cmd = Commands(host);
            // A single-slice texture seeded 0, so its four pixels are 0, 0x01010101, 0x02020202
            // and 0x03030303.
            var texture = ArrayTexture(host, 1);
            var patch = new VL.Stride.Graphics.MemoryDataProvider();
            patch.SetMemoryData<uint>(new uint[] { 7u, 8u });

            // One row of two pixels into the second row.
            _VL_Stride_Graphics_.Stride.Textures.SetData.Create(host.Context).Update(texture, patch, 0, 0, new ResourceRegion(0, 1, 0, 2, 2, 1), true, out var written);
            Assert.Equal(new uint[] { 0, 0x01010101u, 7u, 8u }, written.GetData<uint>(cmd));

            // Replace Size: a component of 0 keeps the input's, and no component ends below 1.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.ReplaceSize(new Int2(640, 0), new Int2(0, 480), out var replaced);
            // Each 0 component is filled from the other size: (640, 0) with (0, 480) gives (640,
            // 480).
            Assert.Equal(new Int2(640, 480), replaced);
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.ReplaceSize(new Int2(0, 0), new Int2(0, 0), out var atLeastOne);
            // When both components are 0 on both sides, each one is clamped up to 1, giving (1,
            // 1).
            Assert.Equal(new Int2(1, 1), atLeastOne);

            // Copy only between textures of the same layout.
            var same = ArrayTexture(host, 1);
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.CopyTextureSafe(cmd, texture, same, out var copied);
            Assert.True(copied);
            // After a successful copy, both textures read back the same pixels.
            Assert.Equal(texture.GetData<uint>(cmd), same.GetData<uint>(cmd));
            // A one-slice source and a two-slice destination differ in array size, so the copy is
            // refused and reports false instead of throwing.
            _VL_Stride_Graphics_.Stride.Textures.Utils._Operations_.CopyTextureSafe(cmd, texture, ArrayTexture(host, 2), out var mismatched);
            Assert.False(mismatched);
        }

        [Fact]
        public void TimeBasedImagePlayer_ShowsTheFrameOfThePlayheadsTime()
        {
            using var host = new Host();
            var directory = NewDirectory();
            // Four single-pixel frames whose low byte is 5, 55, 105 and 155, so each frame can be
            // told apart by its one pixel.
            var frames = Enumerable.Range(0, 4).Select(f => new uint[] { 0xFF000000u | (uint)(f * 50 + 5) }).ToArray();
            for (int f = 0; f < frames.Length; f++)
                WriteImage(directory, $"f{f}.png", frames[f], 1, 1);
            // The time-based player is driven by this clock. Seeking sets the playhead, so the
            // test does not need the clock to advance.
            var clock = new VL.Lib.Animation.FrameClock();
            var player = _VL_Stride_Graphics_.Video.ImagePlayer_Stride_P.Create(host.Context, clock);

            // 4 images at 10 frames per second: 0.4 s long. Seeking to 0.1 s and 0.2 s shows frames 1 and 2.
            foreach (var (seekTime, frame) in new[] { (0.1f, 1), (0.2f, 2) })
            {
                Texture output = null;
                int displayed = -1, frameCount = 0;
                float position = 0, duration = 0;
                var deadline = DateTime.UtcNow.AddSeconds(10);
                do
                {
                    // 10f is the frame rate, and seekTime is passed with the seek flag set on each
                    // call. The player keeps being polled because the frame at the new position
                    // loads asynchronously.
                    player.Update(new VL.Lib.IO.Path(directory), "*.png", false, 10f, 60f, 2, 1f, false, true, seekTime, true, 0f, -1f, null,
                        out output, out _, out position, out duration, out displayed, out frameCount, out _);
                    if (output != null && output.GetData<uint>(Commands(host)).SequenceEqual(frames[frame]))
                        break;
                    System.Threading.Thread.Sleep(10);
                }
                while (DateTime.UtcNow < deadline);
                // The duration is 4 frames / 10 fps = 0.4 s. The displayed index must equal the
                // frame chosen from the seek time.
                Assert.Equal((4, 0.4f, frame), (frameCount, duration, displayed));
                // Position is compared to 3 decimal places, so small float drift in the time
                // arithmetic does not fail the test.
                Assert.Equal(seekTime, position, 3);
                Assert.Equal(frames[frame], output.GetData<uint>(Commands(host)));
            }
        }

        [Fact]
        public void DynamicResources_AreMadeAnewWhenTheSizeChanges_AndKeepTheirDataWhenApplyIsOff()
        {
            using var host = new Host();
            var cmd = Commands(host);

            var texture = DynamicTexture2D_P.Create(host.Context);
            texture.Update<Spread<uint>, UIntData>(Pixels(4, 1), new Int2(2, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var small, out _);
            // Going from 2 × 2 to 4 × 2 cannot reuse the old texture. The node reports changed and
            // returns a new texture of the new size, filled with the new data.
            texture.Update<Spread<uint>, UIntData>(Pixels(8, 2), new Int2(4, 2), PixelFormat.R8G8B8A8_UNorm, false, true, out var large, out var changed);
            Assert.True(changed);
            Assert.NotSame(small, large);
            Assert.Equal((4, 2), (large.Width, large.Height));
            Assert.Equal(Pixels(8, 2).ToArray(), large.GetData<uint>(cmd));
            // With the apply flag off, the same-sized texture is kept, and the new data (seed 90)
            // is not written. The contents stay those from seed 2.
            texture.Update<Spread<uint>, UIntData>(Pixels(8, 90), new Int2(4, 2), PixelFormat.R8G8B8A8_UNorm, false, false, out var kept, out _);
            Assert.Same(large, kept);
            Assert.Equal(Pixels(8, 2).ToArray(), kept.GetData<uint>(cmd));

            var buffer = DynamicBuffer<Spread<uint>>.Create(host.Context);
            buffer.Update<UIntData>(Pixels(2, 1), 4, 0, true, false, false, false, false, true, out var two, out _);
            // Three elements instead of two change the byte size from 8 to 12, so a new buffer is
            // created and filled with the three values.
            buffer.Update<UIntData>(Pixels(3, 1), 4, 0, true, false, false, false, false, true, out var three, out _);
            Assert.NotSame(two, three);
            Assert.Equal((8, 12), (two.SizeInBytes, three.SizeInBytes));
            Assert.Equal(Pixels(3, 1).ToArray(), ReadBack<uint>(host, three, 3));
        }
    }
}
