/*
 * Wraps a TextureAspectRatio_P: both factory methods create the inner node, Update passes every
 * input to it and keeps the node it returns, and Dispose reaches it only when it implements
 * IDisposable. Only the inner node's first output is exposed; the second is dropped.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>The TextureAspectRatio node of the other document version: it hands its calls on to TextureAspectRatio_P.</summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("TextureAspectRatio")]
    public sealed class TextureAspectRatio_P9BkP275uGvL39T9QpWJdD : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Replaced by the value each Update returns, so the latest inner state is the one kept.
        /// </summary>
        public TextureAspectRatio_P Node;

        public TextureAspectRatio_P9BkP275uGvL39T9QpWJdD(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static TextureAspectRatio_P9BkP275uGvL39T9QpWJdD Create(VL.Core.NodeContext Node_Context)
            => new TextureAspectRatio_P9BkP275uGvL39T9QpWJdD(Node_Context, NewIdentity()) { Node = TextureAspectRatio_P.Create(Node_Context) };

        public static TextureAspectRatio_P9BkP275uGvL39T9QpWJdD CreateDefault()
            => new TextureAspectRatio_P9BkP275uGvL39T9QpWJdD(VL.Core.NodeContext.Default, NewIdentity()) { Node = TextureAspectRatio_P.CreateDefault() };

        public TextureAspectRatio_P9BkP275uGvL39T9QpWJdD Update(global::Stride.Graphics.Texture Texture_In, global::Stride.Core.Mathematics.Matrix Transformation_In, VL.Lib.Mathematics.SizeMode Aspect_Ratio_Correction_Mode_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In, global::Stride.Core.Mathematics.Vector2 Position_In, global::Stride.Core.Mathematics.Vector2 Size_In, out global::Stride.Core.Mathematics.Matrix Transformation_Out)
        {
            // The inner node's second output is discarded, because this node has only one output.
            Node = Node.Update(Texture_In, Transformation_In, Aspect_Ratio_Correction_Mode_In, Anchor_In, Position_In, Size_In, out Transformation_Out, out _);
            return this;
        }

        public void Dispose() => (Node as IDisposable)?.Dispose();

        /// <summary>
        /// Returns this instance unchanged and ignores the values.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
