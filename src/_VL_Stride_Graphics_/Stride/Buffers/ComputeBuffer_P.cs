/*
 * Wraps one ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM made by the factory and forwards each Update to
 * it. It stores back the instance that call returns, so the next Update goes to that one. The
 * buffer and its change flag come straight from the inner node, and Dispose is passed through.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>The ComputeBuffer node of the other document version: it hands its calls on to the ComputeBuffer node.</summary>
    public sealed class ComputeBuffer_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Only Create and CreateDefault assign this, and Update needs it to be set.
        /// </summary>
        private ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM node;

        public ComputeBuffer_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static ComputeBuffer_P Create(VL.Core.NodeContext Node_Context)
            => new ComputeBuffer_P(Node_Context, NewIdentity()) { node = ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM.Create(Node_Context) };

        public static ComputeBuffer_P CreateDefault()
            => new ComputeBuffer_P(VL.Core.NodeContext.Default, NewIdentity()) { node = ComputeBuffer_DmEfvnY9LhgL0IgudEOxyM.CreateDefault() };

        public ComputeBuffer_P Update(int Element_Count_In, int Element_Size_In_Bytes_In, VL.Stride.Graphics.IGraphicsDataProvider Initial_Data_In, bool Is_Unordered_Access_In, VL.Stride.Graphics.StructuredBufferType Structured_Buffer_Type_In, bool Is_Stream_Output_In, bool Allow_Raw_Views_In, bool Recreate_In, out global::Stride.Graphics.Buffer Output_Out, out bool Has_Changed_Out)
        {
            // The reassignment matters: the inner Update returns the instance to use next, and
            // keeping the old reference would lose it.
            node = node.Update(Element_Count_In, Element_Size_In_Bytes_In, Initial_Data_In, Is_Unordered_Access_In, Structured_Buffer_Type_In, Is_Stream_Output_In, Allow_Raw_Views_In, Recreate_In, out Output_Out, out Has_Changed_Out);
            return this;
        }

        /// <summary>
        /// The null-conditional call lets an instance built without a factory still be disposed.
        /// </summary>
        public void Dispose() => node?.Dispose();

        /// <summary>
        /// No fields change through With, so this instance is returned.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
