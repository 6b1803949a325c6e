/*
 * Adapter entry points that forward each call unchanged to shared static operations and return the
 * result through an out parameter. The four SetGraphicsData overloads differ only in the source
 * data type: an IEnumerable<T> paired with an adaptive struct, an IImage, a ReadOnlyMemory<T>, or
 * a Stride DataPointer. Each one copies its arguments into locals, calls the matching
 * _Operations_.SetGraphicsData, and hands back the MemoryDataProvider that call produced. The
 * three CreateDefault overloads each yield a default instance of one type, either from that type's
 * own CreateDefault or from the generic CreateDefault_Generic.
 */
namespace _VL_Stride_Graphics_
{
  public static class __AdaptiveNodeLookup__Dky5PMnuvcKN4CxmfNs7Uv
  {
    /// <summary>
    /// AdM is never instantiated or used in this body. It is only passed on as the third type
    /// argument, together with IEnumerable&lt;T&gt; and T, so its interface constraint is what lets
    /// the callee accept it.
    /// </summary>
    public static void SetGraphicsData<T, AdM>(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::System.Collections.Generic.IEnumerable<T> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out global::VL.Stride.Graphics.MemoryDataProvider Output_Out) where T : struct where AdM : struct, global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::System.Collections.Generic.IEnumerable<T>, T>
    {
      // The locals are plain copies of the parameters. Offsets and sizes are neither checked nor
      // clamped here, so a negative or oversized value reaches the callee as given.
      var @Input = Input_In;
      var @Data = Data_In;
      var @Offset_In_Bytes = Offset_In_Bytes_In;
      var @Size_In_Bytes = Size_In_Bytes_In;
      var @Element_Size_In_Bytes = Element_Size_In_Bytes_In;
      var @Row_Size_In_Bytes = Row_Size_In_Bytes_In;
      var @Slice_Size_In_Bytes = Slice_Size_In_Bytes_In;
      global::VL.Stride.Graphics.MemoryDataProvider __block__0;
      // Output_Out is set only after the callee returns. If that call throws, the caller never
      // gets an output.
      global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::System.Collections.Generic.IEnumerable<T>, T, AdM>(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out __block__0);
      Output_Out = __block__0;
    }
    
    /// <summary>
    /// The compiler picks this overload from the static type of Data_In, so a value typed as IImage
    /// comes here rather than to the generic IEnumerable overload.
    /// </summary>
    public static void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::VL.Lib.Basics.Imaging.IImage Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
    {
      var @Input = Input_In;
      var @Data = Data_In;
      var @Offset_In_Bytes = Offset_In_Bytes_In;
      var @Size_In_Bytes = Size_In_Bytes_In;
      var @Element_Size_In_Bytes = Element_Size_In_Bytes_In;
      var @Row_Size_In_Bytes = Row_Size_In_Bytes_In;
      var @Slice_Size_In_Bytes = Slice_Size_In_Bytes_In;
      global::VL.Stride.Graphics.MemoryDataProvider __block__0;
      global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out __block__0);
      Output_Out = __block__0;
    }
    
    /// <summary>
    /// Memory that is already contiguous skips the adaptive conversion type. T is forwarded
    /// directly as the callee's only type argument.
    /// </summary>
    public static void SetGraphicsData<T>(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::System.ReadOnlyMemory<T> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out global::VL.Stride.Graphics.MemoryDataProvider Output_Out) where T : struct
    {
      var @Input = Input_In;
      var @Data = Data_In;
      var @Offset_In_Bytes = Offset_In_Bytes_In;
      var @Size_In_Bytes = Size_In_Bytes_In;
      var @Element_Size_In_Bytes = Element_Size_In_Bytes_In;
      var @Row_Size_In_Bytes = Row_Size_In_Bytes_In;
      var @Slice_Size_In_Bytes = Slice_Size_In_Bytes_In;
      global::VL.Stride.Graphics.MemoryDataProvider __block__0;
      global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<T>(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out __block__0);
      Output_Out = __block__0;
    }
    
    /// <summary>
    /// A DataPointer is forwarded as is, so the memory it points to must stay valid for as long as
    /// the callee reads it.
    /// </summary>
    public static void SetGraphicsData(global::VL.Stride.Graphics.MemoryDataProvider Input_In, global::Stride.Graphics.DataPointer Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
    {
      var @Input = Input_In;
      var @Data = Data_In;
      var @Offset_In_Bytes = Offset_In_Bytes_In;
      var @Size_In_Bytes = Size_In_Bytes_In;
      var @Element_Size_In_Bytes = Element_Size_In_Bytes_In;
      var @Row_Size_In_Bytes = Row_Size_In_Bytes_In;
      var @Slice_Size_In_Bytes = Slice_Size_In_Bytes_In;
      global::VL.Stride.Graphics.MemoryDataProvider __block__0;
      global::_VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out __block__0);
      Output_Out = __block__0;
    }

    /// <summary>
    /// The CreateDefault overloads differ only in their out parameter type, so the type of the
    /// caller's out variable decides which one runs.
    /// </summary>
    public static void CreateDefault(out global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async_C Output_Out)
    {
      global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async_C __block__0;
      // The default comes from the type's own static CreateDefault and is not cached here, so each
      // call returns whatever that factory returns.
      __block__0 = global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async_C.CreateDefault();
      Output_Out = __block__0;
    }
      
    public static void CreateDefault(out global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async.TextureLoadTask_C Output_Out)
    {
      global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async.TextureLoadTask_C __block__0;
      __block__0 = global::_VL_Stride_Graphics_.Stride.Textures.TextureReader_Async.TextureLoadTask_C.CreateDefault();
      Output_Out = __block__0;
    }
    
    public static void CreateDefault(out global::VL.Stride.Games.IPresentCallIntercept Output_Out)
    {
      global::VL.Stride.Games.IPresentCallIntercept __block__0;
      // An interface has no constructor to call, so the default comes from the generic primitive
      // helper instead, and that helper decides the actual value.
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Games.IPresentCallIntercept>(out __block__0);
      Output_Out = __block__0;
    }
  }
}
