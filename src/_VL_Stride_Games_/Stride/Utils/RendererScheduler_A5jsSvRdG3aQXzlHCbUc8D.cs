/*
 * Draws a renderer immediately through RendererScheduler_P.DrawNow with this node's context.
 * Unlike RendererScheduler_P.Schedule, it neither counts draws nor records the renderer with the
 * scheduler system.
 */
using Stride.Rendering;
using VL.Core;

namespace _VL_Stride_Games_.Stride.Utils
{
    /// <summary>The RendererScheduler of another version of the document: it draws as RendererScheduler_P does.</summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("RendererScheduler")]
    public sealed class RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D : PatchedObject, System.IDisposable
    {
        public static RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D Create(NodeContext Node_Context) => new RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D(Node_Context, NewIdentity());

        public static RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D CreateDefault() => new RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D(NodeContext.Default, NewIdentity());

        public RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D Schedule(IGraphicsRendererBase Input_In)
        {
            // A null input draws nothing, and the bool that DrawNow returns is ignored here.
            RendererScheduler_P.DrawNow(__GetContext__(), Input_In);
            return this;
        }

        /// <summary>
        /// Nothing to release, because DrawNow builds its own render contexts for each draw.
        /// </summary>
        public void Dispose() { }

        public RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D() { }

        public RendererScheduler_A5jsSvRdG3aQXzlHCbUc8D(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// There is no state to copy, so this instance is returned.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
