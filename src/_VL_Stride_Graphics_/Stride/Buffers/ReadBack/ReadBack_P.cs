/*
 * A generic wrapper over ReadBackBuffer<T> for unmanaged T. The factory makes the inner buffer,
 * and Update forwards the buffer, counts, example element and enable flag. The T array comes back
 * from the inner node.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers.ReadBack
{
    /// <summary>The ReadBack node of the other document version: it hands its calls on to ReadBackBuffer&lt;T&gt;.</summary>
    public sealed class ReadBack_P<T> : VL.Core.PatchedObject, IDisposable where T : unmanaged
    {
        /// <summary>
        /// Set by Create or CreateDefault only. T is fixed per instance, so a different element
        /// type needs a different wrapper.
        /// </summary>
        private ReadBackBuffer<T> node;

        public ReadBack_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static ReadBack_P<T> Create(VL.Core.NodeContext Node_Context)
            => new ReadBack_P<T>(Node_Context, NewIdentity()) { node = ReadBackBuffer<T>.Create(Node_Context) };

        public static ReadBack_P<T> CreateDefault()
            => new ReadBack_P<T>(VL.Core.NodeContext.Default, NewIdentity()) { node = ReadBackBuffer<T>.CreateDefault() };

        public ReadBack_P<T> Update(global::Stride.Graphics.Buffer Buffer_In, int Element_Count_In, int Elements_Per_Buffer_Structure_In, T Example_Element_Of_Type_In, bool Enabled_In, out T[] Output_Out)
        {
            // Reassigned from the returned instance, so whatever the inner node keeps carries on
            // to the next call.
            node = node.Update(Buffer_In, Element_Count_In, Elements_Per_Buffer_Structure_In, Example_Element_Of_Type_In, Enabled_In, out Output_Out);
            return this;
        }

        /// <summary>
        /// Disposal goes to the inner buffer when present.
        /// </summary>
        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
