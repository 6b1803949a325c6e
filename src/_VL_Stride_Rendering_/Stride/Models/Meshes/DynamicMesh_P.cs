/*
 * The full DynamicMesh node: each Update hands every input straight to its DynamicMeshBuilder, so
 * the vertex buffer is rebuilt on every call whether or not the data changed. Dynamic picks the
 * buffer usage, a non-default Bounding Box replaces the box computed from the positions, and Clear
 * empties the mesh. GetMesh returns the builder's Mesh, which stays the same object across
 * updates. LineRenderer_P drives this node that way.
 */
using System;
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// DynamicMesh: a mesh whose vertices are given on each update. The vertices are written into a
    /// vertex buffer (rewritable when Dynamic is set) and drawn with the declaration and topology
    /// given; Clear leaves the mesh without vertices.
    /// </summary>
    [System.Serializable]
    [VL.Core.Import.NameAttribute("DynamicMesh")]
    public sealed class DynamicMesh_P : VL.Core.PatchedObject<DynamicMesh_P>, IDisposable
    {
        /// <summary>
        /// Set only by the factory methods; the parameterless constructor leaves it null, and
        /// Dispose guards against that.
        /// </summary>
        public DynamicMeshBuilder Builder;

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DynamicMesh_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context passed here is what Update later uses to find the graphics device.
            return new DynamicMesh_P(Node_Context, VL.Core.PatchedObject.NewIdentity()) { Builder = new DynamicMeshBuilder() };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DynamicMesh_P CreateDefault()
        {
            return new DynamicMesh_P(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity()) { Builder = new DynamicMeshBuilder() };
        }

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public DynamicMesh_P Update<T, AdM>(
            [VL.Core.Import.PinAttribute(Name = "Data")] T Data_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] [VL.Core.Import.PinAttribute(Name = "Dynamic")] bool Dynamic_In,
            [VL.Core.Import.PinAttribute(Name = "Vertex Declaration")] global::Stride.Graphics.VertexDeclaration Vertex_Declaration_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("TriangleList", false)] [VL.Core.Import.PinAttribute(Name = "Topology")] global::Stride.Graphics.PrimitiveType Topology_In,
            [VL.Core.Import.PinAttribute(Name = "Bounding Box")] global::Stride.Core.Mathematics.BoundingBox Bounding_Box_In,
            [VL.Core.Import.PinAttribute(Name = "Clear")] bool Clear_In)
            where AdM : struct
        {
            // There is no change check, so each call disposes and recreates the GPU buffer. For
            // example, Clear set while data is present gives zero vertices, no buffer binding and,
            // unless a box is given, the unit box around the origin.
            Builder.Update(__GetContext__(), Data_In, Dynamic_In, Vertex_Declaration_In, Topology_In, Bounding_Box_In, Clear_In);
            return this;
        }

        public DynamicMesh_P GetMesh([VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Rendering.Mesh Output_Out)
        {
            // Always the builder's one Mesh instance.
            Output_Out = Builder.Mesh;
            return this;
        }

        public void Dispose() => Builder?.Dispose();

        public DynamicMesh_P()
        {
        }

        public DynamicMesh_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Returns this instance unchanged and ignores the values.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
