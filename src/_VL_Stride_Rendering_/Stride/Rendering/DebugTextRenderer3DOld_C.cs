using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// The older text renderer of the document that places its text in the scene: it keeps the text
    /// and the transformation it is drawn at. Nothing calls more than its default.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("DebugTextRenderer3D (Old)")]
    public sealed class DebugTextRenderer3DOld_C : VL.Core.PatchedObject, global::Stride.Rendering.IGraphicsRendererBase, System.IDisposable
    {
        public string Text = "";
        public global::Stride.Core.Mathematics.Matrix Transformation = global::Stride.Core.Mathematics.Matrix.Identity;

        [VL.Core.CompilerServices.CreateDefault]
        public static DebugTextRenderer3DOld_C CreateDefault()
        {
            return new DebugTextRenderer3DOld_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        }

        void global::Stride.Rendering.IGraphicsRendererBase.Draw(global::Stride.Rendering.RenderDrawContext context)
        {
        }

        public void Dispose()
        {
        }

        public DebugTextRenderer3DOld_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
