namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>
    /// The SetGraphicsData operation of a data type T, reached through a struct type argument: it writes
    /// the data into the provider with the given layout (all sizes in bytes, 0 keeps the provider's).
    /// </summary>
    public interface IAdaptiveSetGraphicsData<T>
    {
        static abstract void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, T Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out);
    }
}
