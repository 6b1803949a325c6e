/*
 * Hands out a GraphicsContext by forwarding Update to a GraphicsContext_LZGVLOdpi83QS6XklGOZVK
 * made in the factory, keeping the node that call returns.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>The GraphicsContext node of the other document version: it hands its calls on to the GraphicsContext node.</summary>
    public sealed class GraphicsContext_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Only the factories set this, and Update cannot run without it.
        /// </summary>
        private GraphicsContext_LZGVLOdpi83QS6XklGOZVK node;

        public GraphicsContext_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static GraphicsContext_P Create(VL.Core.NodeContext Node_Context)
            => new GraphicsContext_P(Node_Context, NewIdentity()) { node = GraphicsContext_LZGVLOdpi83QS6XklGOZVK.Create(Node_Context) };

        public static GraphicsContext_P CreateDefault()
            => new GraphicsContext_P(VL.Core.NodeContext.Default, NewIdentity()) { node = GraphicsContext_LZGVLOdpi83QS6XklGOZVK.CreateDefault() };

        public GraphicsContext_P Update(out global::Stride.Graphics.GraphicsContext Output_Out)
        {
            // The output context comes straight from the inner node, and nothing is cached here.
            node = node.Update(out Output_Out);
            return this;
        }

        /// <summary>
        /// The null-conditional call lets disposal work even when no inner node was made.
        /// </summary>
        public void Dispose() => node?.Dispose();

        /// <summary>
        /// No fields change through With, so the same instance is returned.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
