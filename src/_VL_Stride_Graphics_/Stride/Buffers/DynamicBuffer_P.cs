using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>
    /// The DynamicBuffer node of the other document version, with the data type on its Update: it hands
    /// its calls on to a DynamicBuffer&lt;T&gt; made on the first Update (and made anew when T changes).
    /// </summary>
    public sealed class DynamicBuffer_P : VL.Core.PatchedObject, IDisposable
    {
        private IDisposable node;

        public DynamicBuffer_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static DynamicBuffer_P Create(VL.Core.NodeContext Node_Context) => new DynamicBuffer_P(Node_Context, NewIdentity());

        public static DynamicBuffer_P CreateDefault() => new DynamicBuffer_P(VL.Core.NodeContext.Default, NewIdentity());

        public DynamicBuffer_P Update<T, AdM>(T Input_In, int Element_Size_In_Bytes_In, int Offset_In_Bytes_In, bool Is_Structured_Buffer_In, bool Is_Vertex_Buffer_In, bool Is_Index_Buffer_In, bool Allow_Raw_Views_In, bool Recreate_In, bool Apply_In, out global::Stride.Graphics.Buffer Output_Out, out bool Has_Changed_Out)
            where AdM : struct, Utils.IAdaptiveSetGraphicsData<T>
        {
            if (node is not DynamicBuffer<T> typed)
            {
                node?.Dispose();
                typed = DynamicBuffer<T>.Create(__GetContext__());
            }
            node = typed.Update<AdM>(Input_In, Element_Size_In_Bytes_In, Offset_In_Bytes_In, Is_Structured_Buffer_In, Is_Vertex_Buffer_In, Is_Index_Buffer_In, Allow_Raw_Views_In, Recreate_In, Apply_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
