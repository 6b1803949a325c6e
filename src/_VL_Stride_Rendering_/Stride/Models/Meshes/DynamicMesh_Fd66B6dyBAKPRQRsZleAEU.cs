/*
 * A DynamicMesh node that is generic over its data type and forwards its inputs to the
 * DynamicMeshBuilder made by its factory methods. Update touches the builder only when Apply is
 * set, always asking for a dynamic buffer, computed bounds and no clearing, so the last applied
 * vertices stay in the mesh between calls. GetMesh hands out the builder's single Mesh instance,
 * and Dispose releases its buffer.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// DynamicMesh of the other document version: a mesh whose vertices (a collection of T) are
    /// taken over on the updates with Apply set, and drawn with the declaration and topology given.
    /// </summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("DynamicMesh")]
    public sealed class DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T> : VL.Core.PatchedObject<DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T>>, IDisposable
    {
        /// <summary>
        /// Set only by Create and CreateDefault; the parameterless constructor leaves it null, and
        /// Dispose guards against that.
        /// </summary>
        public DynamicMeshBuilder Builder;

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T> Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The node context is kept by the base so that Update can look up the graphics device
            // through __GetContext__.
            return new DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T>(Node_Context, VL.Core.PatchedObject.NewIdentity()) { Builder = new DynamicMeshBuilder() };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T> CreateDefault()
        {
            return new DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T>(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity()) { Builder = new DynamicMeshBuilder() };
        }

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T> Update<AdM>(
            [VL.Core.Import.PinAttribute(Name = "Data")] T Data_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] [VL.Core.Import.PinAttribute(Name = "Apply")] bool Apply_In,
            [VL.Core.Import.PinAttribute(Name = "Vertex Declaration")] global::Stride.Graphics.VertexDeclaration Vertex_Declaration_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("TriangleList", false)] [VL.Core.Import.PinAttribute(Name = "Topology")] global::Stride.Graphics.PrimitiveType Topology_In)
            where AdM : struct
        {
            // With Apply off nothing is rebuilt, and the previous draw and buffer stay as they
            // were. The default bounds make the builder compute the box from the positions, and
            // Data_In is passed as object into ToBytes.
            if (Apply_In)
                Builder.Update(__GetContext__(), Data_In, true, Vertex_Declaration_In, Topology_In, default, false);
            return this;
        }

        public DynamicMesh_Fd66B6dyBAKPRQRsZleAEU<T> GetMesh([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Rendering.Mesh Output_Out)
        {
            // Returns the same Mesh object every time, so the output reference stays stable while
            // its contents change.
            Output_Out = Builder.Mesh;
            return this;
        }

        public void Dispose() => Builder?.Dispose();

        public DynamicMesh_Fd66B6dyBAKPRQRsZleAEU()
        {
        }

        public DynamicMesh_Fd66B6dyBAKPRQRsZleAEU(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Returns this instance unchanged and ignores the values.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
