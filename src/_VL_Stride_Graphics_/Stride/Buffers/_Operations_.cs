namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>
    /// The buffer helpers of the document: a buffer's size, stride and view format from its element
    /// layout and data, and its buffer and view flags from its kind.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Size in bytes, stride and view format of a buffer. An element count or size of 0 is taken
        /// from the data (element size defaults to 4 bytes). A structured buffer has the element size
        /// as stride and no view format; a raw or plain buffer has no stride and a float format of the
        /// element's width (None for widths no float format has).
        /// </summary>
        public static void GetCountAndStrideAndFormat(int Element_Count_In, int Element_Size_In_Bytes_In, VL.Stride.Graphics.IGraphicsDataProvider Data_In, bool Is_Structured_In, bool Allow_Raw_Views_In, out int Size_In_Bytes_Out, out int Stride_Out, out global::Stride.Graphics.PixelFormat Format_Out)
        {
            var elementSize = Element_Size_In_Bytes_In > 0 ? Element_Size_In_Bytes_In : Data_In?.ElementSizeInBytes ?? 0;
            if (elementSize <= 0)
                elementSize = 4;
            var count = Element_Count_In > 0 ? Element_Count_In : (Data_In?.SizeInBytes ?? 0) / elementSize;
            Size_In_Bytes_Out = count * elementSize;
            Stride_Out = Is_Structured_In ? elementSize : 0;
            if (Is_Structured_In || Allow_Raw_Views_In)
                Format_Out = global::Stride.Graphics.PixelFormat.None;
            else
                Format_Out = elementSize switch
                {
                    4 => global::Stride.Graphics.PixelFormat.R32_Float,
                    8 => global::Stride.Graphics.PixelFormat.R32G32_Float,
                    12 => global::Stride.Graphics.PixelFormat.R32G32B32_Float,
                    16 => global::Stride.Graphics.PixelFormat.R32G32B32A32_Float,
                    _ => global::Stride.Graphics.PixelFormat.None,
                };
        }

        /// <summary>The flags a buffer is made with: always a shader resource, plus what its kind needs.</summary>
        public static void BufferFlags(bool Unordered_Access_In, VL.Stride.Graphics.StructuredBufferType Structured_Buffer_Type_In, bool Vertex_Buffer_In, bool Index_Buffer_In, bool Allow_Raw_Views_In, bool Raw_Buffer_In, bool Stream_Output_In, out global::Stride.Graphics.BufferFlags Output_Out)
        {
            BufferViewFlags(Unordered_Access_In, Structured_Buffer_Type_In, Vertex_Buffer_In, Index_Buffer_In, Allow_Raw_Views_In || Raw_Buffer_In, Stream_Output_In, out Output_Out);
        }

        /// <summary>The flags a view of such a buffer is made with.</summary>
        public static void BufferViewFlags(bool Unordered_Access_In, VL.Stride.Graphics.StructuredBufferType Structured_Buffer_Type_In, bool Vertex_Buffer_In, bool Index_Buffer_In, bool Allow_Raw_Views_In, bool Stream_Output_In, out global::Stride.Graphics.BufferFlags Output_Out)
        {
            var flags = global::Stride.Graphics.BufferFlags.ShaderResource;
            if (Unordered_Access_In)
                flags |= global::Stride.Graphics.BufferFlags.UnorderedAccess;
            switch (Structured_Buffer_Type_In)
            {
                case VL.Stride.Graphics.StructuredBufferType.StructuredBuffer:
                    flags |= global::Stride.Graphics.BufferFlags.StructuredBuffer;
                    break;
                case VL.Stride.Graphics.StructuredBufferType.AppendBuffer:
                    flags |= global::Stride.Graphics.BufferFlags.StructuredAppendBuffer;
                    break;
                case VL.Stride.Graphics.StructuredBufferType.CounterBuffer:
                    flags |= global::Stride.Graphics.BufferFlags.StructuredCounterBuffer;
                    break;
            }
            if (Vertex_Buffer_In)
                flags |= global::Stride.Graphics.BufferFlags.VertexBuffer;
            if (Index_Buffer_In)
                flags |= global::Stride.Graphics.BufferFlags.IndexBuffer;
            if (Allow_Raw_Views_In)
                flags |= global::Stride.Graphics.BufferFlags.RawBuffer;
            if (Stream_Output_In)
                flags |= global::Stride.Graphics.BufferFlags.StreamOutput;
            Output_Out = flags;
        }
    }
}
