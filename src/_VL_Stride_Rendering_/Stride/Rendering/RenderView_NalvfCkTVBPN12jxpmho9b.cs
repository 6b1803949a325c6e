/*
 * Wraps a RenderView node and hands creation, updates and disposal on to it, keeping no state
 * besides that node.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>The RenderView node of the other document version: it hands its calls on to the RenderView node.</summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("RenderView")]
    public sealed class RenderView_NalvfCkTVBPN12jxpmho9b : VL.Core.PatchedObject, IDisposable
    {
        public RenderView Node;

        public RenderView_NalvfCkTVBPN12jxpmho9b(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Node is set only by Create and CreateDefault; the constructor alone leaves it null, and
        /// Update needs it set.
        /// </summary>
        public static RenderView_NalvfCkTVBPN12jxpmho9b Create(VL.Core.NodeContext Node_Context)
            => new RenderView_NalvfCkTVBPN12jxpmho9b(Node_Context, NewIdentity()) { Node = RenderView.Create(Node_Context) };

        public static RenderView_NalvfCkTVBPN12jxpmho9b CreateDefault()
            => new RenderView_NalvfCkTVBPN12jxpmho9b(VL.Core.NodeContext.Default, NewIdentity()) { Node = RenderView.CreateDefault() };

        public RenderView_NalvfCkTVBPN12jxpmho9b Update(global::Stride.Core.Mathematics.Matrix View_In, global::Stride.Core.Mathematics.Matrix Projection_In, float Near_Plane_In, float Far_Plane_In, out global::Stride.Rendering.RenderView Output_Out)
        {
            // Node takes whatever the inner Update returns, so the wrapper follows it if that is a
            // new instance. The output comes straight from the inner node.
            Node = Node.Update(View_In, Projection_In, Near_Plane_In, Far_Plane_In, out Output_Out);
            return this;
        }

        /// <summary>
        /// A null Node disposes nothing.
        /// </summary>
        public void Dispose() => ((IDisposable)Node)?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
