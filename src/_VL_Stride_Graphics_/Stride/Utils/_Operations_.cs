/*
 * Writes data of several kinds into a MemoryDataProvider with a byte layout and returns the
 * provider through an out parameter. The collection overload turns its input into
 * ReadOnlyMemory<T> through the AdM adapter and hands it to the memory overload. The pointer and
 * image overloads write directly. Each overload writes into the provider it is given or, when that
 * is null, into a new one, so a caller that chains the output back in keeps reusing one provider.
 */
using System;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// SetGraphicsData for the kinds of data a provider can hold: a collection viewed as memory, memory,
    /// or a pointer. The provider given is written and handed on; a missing provider is made.
    /// </summary>
    public static class _Operations_
    {
        public static void SetGraphicsData<TCollection, T, AdM>(VL.Stride.Graphics.MemoryDataProvider Input_In, TCollection Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
            where T : struct
            where AdM : struct, global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<TCollection, T>
        {
            // Stays default, which is empty memory, for a null collection. A null input therefore
            // still reaches the provider as empty data instead of skipping the write.
            ReadOnlyMemory<T> memory = default;
            if (Data_In != null)
                AdM.AsReadOnlyMemory(Data_In, out memory);
            SetGraphicsData(Input_In, memory, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out Output_Out);
        }

        public static void SetGraphicsData<T>(VL.Stride.Graphics.MemoryDataProvider Input_In, ReadOnlyMemory<T> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
            where T : struct
        {
            // The incoming provider is written in place and returned as the output; a new one is
            // made only when none is given.
            var provider = Input_In ?? new VL.Stride.Graphics.MemoryDataProvider();
            provider.SetMemoryData(Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In);
            Output_Out = provider;
        }

        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, global::Stride.Graphics.DataPointer Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            var provider = Input_In ?? new VL.Stride.Graphics.MemoryDataProvider();
            provider.SetPointerData(Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In);
            Output_Out = provider;
        }

        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Basics.Imaging.IImage Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            var provider = Input_In ?? new VL.Stride.Graphics.MemoryDataProvider();
            if (Data_In is null)
            {
                // A null image is written as empty byte data at offset 0, whatever offset was
                // asked for, while the size arguments are still passed on.
                provider.SetMemoryData(ReadOnlyMemory<byte>.Empty, 0, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In);
            }
            else
            {
                var info = Data_In.Info;
                using var data = Data_In.GetData();
                // Bytes per pixel by format; any format not listed counts as 4. For example, R16
                // gives 2 and R32G32F gives 8.
                var pixelSize = info.Format switch
                {
                    global::VL.Lib.Basics.Imaging.PixelFormat.R8 => 1,
                    global::VL.Lib.Basics.Imaging.PixelFormat.R16 => 2,
                    global::VL.Lib.Basics.Imaging.PixelFormat.R32G32F => 8,
                    global::VL.Lib.Basics.Imaging.PixelFormat.R32G32B32A32F => 16,
                    _ => 4,
                };
                // A size argument above 0 wins. Otherwise the element size is the pixel size, the
                // row size is the image's scan size, and the slice size is scan size times height.
                // For example, scan size 1024 and height 512 give a slice of 524288 bytes.
                provider.SetMemoryData(data.Bytes, Offset_In_Bytes_In, Size_In_Bytes_In,
                    Element_Size_In_Bytes_In > 0 ? Element_Size_In_Bytes_In : pixelSize,
                    Row_Size_In_Bytes_In > 0 ? Row_Size_In_Bytes_In : data.ScanSize,
                    Slice_Size_In_Bytes_In > 0 ? Slice_Size_In_Bytes_In : data.ScanSize * info.Height);
            }
            Output_Out = provider;
        }
    }
}
