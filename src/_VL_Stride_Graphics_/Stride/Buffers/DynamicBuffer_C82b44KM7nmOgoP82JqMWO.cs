using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>The DynamicBuffer node under its id name: it hands every call on to a DynamicBuffer&lt;T&gt;.</summary>
    public sealed class DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> : VL.Core.PatchedObject, IDisposable
    {
        private DynamicBuffer<T> node;

        public DynamicBuffer_C82b44KM7nmOgoP82JqMWO(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> Create(VL.Core.NodeContext Node_Context)
            => new DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T>(Node_Context, NewIdentity()) { node = DynamicBuffer<T>.Create(Node_Context) };

        public static DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> CreateDefault()
            => new DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T>(VL.Core.NodeContext.Default, NewIdentity()) { node = DynamicBuffer<T>.CreateDefault() };

        public DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> Update<AdM>(T Input_In, int Element_Size_In_Bytes_In, int Offset_In_Bytes_In, bool Is_Structured_Buffer_In, bool Is_Vertex_Buffer_In, bool Is_Index_Buffer_In, bool Allow_Raw_Views_In, bool Recreate_In, bool Apply_In, out global::Stride.Graphics.Buffer Output_Out, out bool Has_Changed_Out)
            where AdM : struct, global::_VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<T>
        {
            node = node.Update<AdM>(Input_In, Element_Size_In_Bytes_In, Offset_In_Bytes_In, Is_Structured_Buffer_In, Is_Vertex_Buffer_In, Is_Index_Buffer_In, Allow_Raw_Views_In, Recreate_In, Apply_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
