/*
 * Forwards creation, Update and Dispose to a GraphicsDevice_V0mXf77TurpOVQNzgviejb node it holds.
 * It stores back the instance each inner call returns and hands back itself, so the inner node's
 * state carries from one call to the next.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Graphics_.Stride.Utils
{
    /// <summary>The GraphicsDevice node of the other document version: it hands its calls on to the GraphicsDevice node.</summary>
    public sealed class GraphicsDevice_P : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Set by Create and CreateDefault. Update needs it set, while Dispose skips a null one.
        /// </summary>
        private GraphicsDevice_V0mXf77TurpOVQNzgviejb node;

        public GraphicsDevice_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static GraphicsDevice_P Create(VL.Core.NodeContext Node_Context)
            => new GraphicsDevice_P(Node_Context, NewIdentity()) { node = GraphicsDevice_V0mXf77TurpOVQNzgviejb.Create(Node_Context) };

        public static GraphicsDevice_P CreateDefault()
            => new GraphicsDevice_P(VL.Core.NodeContext.Default, NewIdentity()) { node = GraphicsDevice_V0mXf77TurpOVQNzgviejb.CreateDefault() };

        public GraphicsDevice_P Update(out global::Stride.Graphics.GraphicsDevice Output_Out)
        {
            // The device comes straight from the inner node; the returned node replaces the held
            // one for the next call.
            node = node.Update(out Output_Out);
            return this;
        }

        public void Dispose() => node?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
