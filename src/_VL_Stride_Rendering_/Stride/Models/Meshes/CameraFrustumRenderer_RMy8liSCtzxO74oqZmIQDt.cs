/*
 * Wraps CameraFrustumRenderer_P and forwards creation, Update and disposal to it. It passes true
 * for the inner node's enabled input, so this version has no Enabled input of its own. Each call
 * stores the instance the inner node returns.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>The CameraFrustumRenderer node of the other document version: it hands its calls on to CameraFrustumRenderer_P, always enabled.</summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("CameraFrustumRenderer")]
    public sealed class CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Public and replaceable. It is set by Create and CreateDefault, and Update needs it set.
        /// </summary>
        public CameraFrustumRenderer_P Node;

        public CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt(VL.Core.NodeContext context, uint identity) : base(context, identity) { }

        public static CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt Create(VL.Core.NodeContext Node_Context)
            => new CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt(Node_Context, NewIdentity()) { Node = CameraFrustumRenderer_P.Create(Node_Context) };

        public static CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt CreateDefault()
            => new CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt(VL.Core.NodeContext.Default, NewIdentity()) { Node = CameraFrustumRenderer_P.CreateDefault() };

        public CameraFrustumRenderer_RMy8liSCtzxO74oqZmIQDt Update(global::Stride.Core.Mathematics.Matrix View_Projection_In, global::Stride.Core.Mathematics.Color4 Color_In, out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            // View-projection and color go through unchanged, and the output renderer is the inner
            // node's.
            Node = Node.Update(View_Projection_In, Color_In, true, out Output_Out);
            return this;
        }

        /// <summary>
        /// Disposes the inner node only if it implements IDisposable and skips a null node.
        /// </summary>
        public void Dispose() => (Node as IDisposable)?.Dispose();

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
