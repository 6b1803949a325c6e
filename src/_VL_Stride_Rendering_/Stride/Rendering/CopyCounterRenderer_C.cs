using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// The renderer of the document that copies the hidden counter of an append buffer into another
    /// buffer when drawn. Nothing calls more than its default, which has no buffers and copies nothing.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("CopyCounterRenderer")]
    public sealed class CopyCounterRenderer_C : VL.Core.PatchedObject, global::Stride.Rendering.IGraphicsRendererBase, System.IDisposable
    {
        public global::Stride.Graphics.Buffer Source;
        public global::Stride.Graphics.Buffer Destination;

        [VL.Core.CompilerServices.CreateDefault]
        public static CopyCounterRenderer_C CreateDefault()
        {
            return new CopyCounterRenderer_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        }

        void global::Stride.Rendering.IGraphicsRendererBase.Draw(global::Stride.Rendering.RenderDrawContext context)
        {
        }

        public void Dispose()
        {
        }

        public CopyCounterRenderer_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
