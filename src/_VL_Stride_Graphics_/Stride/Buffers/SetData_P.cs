/*
 * Forwards buffer uploads to a SetData node made by the factory. Update passes the buffer, data
 * provider, byte offset and apply flag on, and returns the buffer the inner node gives back.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    /// <summary>The buffer SetData node of the other document version: it hands its calls on to SetData.</summary>
    public sealed class SetData_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Only the factories assign this node.
        /// </summary>
        private SetData node;

        public SetData_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static SetData_P Create(VL.Core.NodeContext Node_Context)
            => new SetData_P(Node_Context, NewIdentity()) { node = SetData.Create(Node_Context) };

        public static SetData_P CreateDefault()
            => new SetData_P(VL.Core.NodeContext.Default, NewIdentity()) { node = SetData.CreateDefault() };

        public SetData_P Update(global::Stride.Graphics.Buffer Input, VL.Stride.Graphics.IGraphicsDataProvider Data, int Offset_In_Bytes, bool Apply, out global::Stride.Graphics.Buffer Output)
        {
            // The reassignment keeps the node that Update returns for the following call.
            node = node.Update(Input, Data, Offset_In_Bytes, Apply, out Output);
            return this;
        }

        /// <summary>
        /// Disposes the inner node if one was created.
        /// </summary>
        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
