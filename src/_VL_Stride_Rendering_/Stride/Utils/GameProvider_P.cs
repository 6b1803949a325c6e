/*
 * Wraps a GameProvider_Pd38wXWKEIYP1l5KGR7wKt node and hands each getter on to it, so the game,
 * graphics device, graphics context and services all come from that one inner node. Each getter
 * returns the wrapper itself, so calls can be chained.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Utils
{
    /// <summary>The GameProvider node of the other document version: it hands its calls on to the GameProvider node.</summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("GameProvider")]
    public sealed class GameProvider_P : VL.Core.PatchedObject, IDisposable
    {
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt Node;

        public GameProvider_P(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Node is set only by Create and CreateDefault; the getters need it set, since the
        /// constructor alone leaves it null.
        /// </summary>
        public static GameProvider_P Create(VL.Core.NodeContext Node_Context)
            => new GameProvider_P(Node_Context, NewIdentity()) { Node = GameProvider_Pd38wXWKEIYP1l5KGR7wKt.Create(Node_Context) };

        public static GameProvider_P CreateDefault()
            => new GameProvider_P(VL.Core.NodeContext.Default, NewIdentity()) { Node = GameProvider_Pd38wXWKEIYP1l5KGR7wKt.CreateDefault() };

        public GameProvider_P GetGame(out global::Stride.Engine.Game Game_Out)
        {
            // Each getter stores the instance the inner call returns, so the wrapper keeps
            // following the inner node if it is replaced.
            Node = Node.GetGame(out Game_Out);
            return this;
        }

        public GameProvider_P GetGraphicsDevice(out global::Stride.Graphics.GraphicsDevice Graphics_Device_Out)
        {
            Node = Node.GetGraphicsDevice(out Graphics_Device_Out);
            return this;
        }

        public GameProvider_P GetGraphicsContext(out global::Stride.Graphics.GraphicsContext Graphics_Context_Out)
        {
            Node = Node.GetGraphicsContext(out Graphics_Context_Out);
            return this;
        }

        public GameProvider_P GetServices(out global::Stride.Core.ServiceRegistry Services_Out)
        {
            Node = Node.GetServices(out Services_Out);
            return this;
        }

        /// <summary>
        /// Disposal goes to the inner node's Dispose_, and a null Node disposes nothing.
        /// </summary>
        public void Dispose() => Node?.Dispose_();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
