/*
 * Wraps a ModelComponent whose model holds one mesh and one material slot, for vertex data kept in
 * a GPU buffer. Create builds the mesh with no vertex buffers. Each Update then rewrites that
 * mesh's draw in place with the primitive type, buffer binding and vertex count, and puts the
 * material into slot 0. Bounds are never derived from the buffer; they come only from
 * SetBoundingBox. Update, SetBoundingBox and GetComponent all work on the mesh and component that
 * Create makes.
 */
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Graphics;
using Stride.Rendering;
using VL.Core;

namespace _VL_Stride_Rendering_Instancer_.Stride.Rendering
{
    /// <summary>
    /// A model component whose one mesh draws a vertex buffer as it is given: its vertices, layout,
    /// primitive type and count, with the material given. The buffer is typically written on the GPU
    /// (stream out or compute), so the bounding box is set from outside.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "FxhwCUdCkDeMwpRPQlA9oT")]
    [VL.Core.CompilerServices.NameAttribute("StreamOutModelComponent")]
    public sealed class StreamOutModelComponent_C : PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Its model's single mesh is Mesh, and its Materials[0] is the slot that Update fills.
        /// </summary>
        public ModelComponent Component;

        public Mesh Mesh;

        public static StreamOutModelComponent_C Create(NodeContext Node_Context)
        {
            var instance = new StreamOutModelComponent_C(Node_Context, NewIdentity());
            // The mesh starts with an empty vertex-buffer list until the first Update.
            instance.Mesh = new Mesh { Draw = new MeshDraw { VertexBuffers = new VertexBufferBinding[0] } };
            var model = new Model();
            model.Add(instance.Mesh);
            // Adding a MaterialInstance creates material slot 0, which Update assigns.
            model.Add(new MaterialInstance());
            instance.Component = new ModelComponent(model);
            return instance;
        }

        /// <summary>The default instance has no component.</summary>
        public static StreamOutModelComponent_C CreateDefault() => new StreamOutModelComponent_C(NodeContext.Default, NewIdentity());

        public StreamOutModelComponent_C Update(Material Material_In, PrimitiveType Primitive_Type_In, Buffer Vertex_Buffer_In, VertexDeclaration Vertex_Declaration_In, int Vertex_Count_In)
        {
            // The draw object is changed in place, so the model sees the new values without being
            // rebuilt.
            var draw = Mesh.Draw;
            draw.PrimitiveType = Primitive_Type_In;
            // Drawing always starts at the first vertex.
            draw.StartLocation = 0;
            // A missing buffer or declaration draws nothing: count 0 and no bindings, whatever the
            // vertex count says.
            if (Vertex_Buffer_In is null || Vertex_Declaration_In is null)
            {
                draw.DrawCount = 0;
                draw.VertexBuffers = new VertexBufferBinding[0];
            }
            else
            {
                draw.DrawCount = Vertex_Count_In;
                // The binding and the draw share one vertex count. For example, 300 vertices as a
                // triangle list draw 100 triangles.
                draw.VertexBuffers = new[] { new VertexBufferBinding(Vertex_Buffer_In, Vertex_Declaration_In, Vertex_Count_In) };
            }
            // Slot 0 gets the given material on every Update, null included.
            Component.Model.Materials[0].Material = Material_In;
            return this;
        }

        public StreamOutModelComponent_C SetBoundingBox(BoundingBox Bounding_Box_In)
        {
            Mesh.BoundingBox = Bounding_Box_In;
            // The sphere is derived from the box, and the model gets the same box and sphere as
            // its one mesh.
            Mesh.BoundingSphere = BoundingSphere.FromBox(Bounding_Box_In);
            Component.Model.BoundingBox = Bounding_Box_In;
            Component.Model.BoundingSphere = Mesh.BoundingSphere;
            return this;
        }

        public StreamOutModelComponent_C GetComponent(out ModelComponent Model_Component_Out)
        {
            Model_Component_Out = Component;
            return this;
        }

        public void Dispose() { }

        public StreamOutModelComponent_C() { }

        public StreamOutModelComponent_C(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
