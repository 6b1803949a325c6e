/*
 * Wraps a ReadBackVec4 made by the factory and forwards every Update to it. It returns the Vector4
 * array the inner node produces for the given buffer, element count and elements per structure.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers.ReadBack
{
    /// <summary>The ReadBackVec4 node of the other document version: it hands its calls on to ReadBackVec4.</summary>
    public sealed class ReadBackVec4_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Only the factories set this, and Update requires it.
        /// </summary>
        private ReadBackVec4 node;

        public ReadBackVec4_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static ReadBackVec4_P Create(VL.Core.NodeContext Node_Context)
            => new ReadBackVec4_P(Node_Context, NewIdentity()) { node = ReadBackVec4.Create(Node_Context) };

        public static ReadBackVec4_P CreateDefault()
            => new ReadBackVec4_P(VL.Core.NodeContext.Default, NewIdentity()) { node = ReadBackVec4.CreateDefault() };

        public ReadBackVec4_P Update(global::Stride.Graphics.Buffer Buffer_In, int Element_Count_In, int Elements_Per_Buffer_Structure_In, out global::Stride.Core.Mathematics.Vector4[] Output_Out)
        {
            // Stores the instance the inner Update returns, so the next frame calls that one.
            node = node.Update(Buffer_In, Element_Count_In, Elements_Per_Buffer_Structure_In, out Output_Out);
            return this;
        }

        /// <summary>
        /// Disposal passes to the inner node when one exists.
        /// </summary>
        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
