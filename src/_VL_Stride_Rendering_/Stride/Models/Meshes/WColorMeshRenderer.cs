using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using Buffer = Stride.Graphics.Buffer;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// What the renderers drawing a mesh with the WColor shader share: the shader, the mesh renderer and the
    /// mesh, built anew only when what it is built from (the key) changes; the transformation goes to the
    /// shader. The vertices carry their position in xyz and their packed color in w.
    /// </summary>
    public abstract class WColorMeshRenderer<T, TKey> : PatchedObject<T>, IDisposable
        where T : WColorMeshRenderer<T, TKey>
        where TKey : struct
    {
        public IVLNode Shader;
        public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
        public global::Stride.Rendering.Mesh Mesh;
        private TKey? built;

        protected WColorMeshRenderer() { }

        protected WColorMeshRenderer(NodeContext context, uint identity) : base(context, identity) { }

        protected WColorMeshRenderer(T other) : base(other)
        {
            Shader = other.Shader;
            Renderer = other.Renderer;
            Mesh = other.Mesh;
            built = other.built;
        }

        /// <summary>Draws the mesh of the key (built anew when the key differs from the last) at the transformation.</summary>
        protected T Draw(Matrix transformation, TKey key, Func<TKey, GraphicsDevice, global::Stride.Rendering.Mesh> build, bool enabled,
            out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            VL.Stride.Rendering.IEffect effect = null;
            if (Shader != null)
            {
                VL.AppServices.CompilationHelper.WritePin(Shader.Inputs[0], ref transformation);
                VL.AppServices.CompilationHelper.ReadPin(Shader.Outputs[0], out effect);
            }
            if (!Equals(built, key))
            {
                Mesh = build(key, VL.Stride.Resources.GetDevice(__GetContext__()));
                built = key;
            }
            Renderer = Renderer.SetEffect(effect);
            Renderer = Renderer.Update(Mesh, 1, "Mesh Renderer", enabled);
            Output_Out = Renderer;
            return (T)this;
        }

        /// <summary>The vertices in an immutable vertex buffer, drawn as the primitive type.</summary>
        protected static unsafe global::Stride.Rendering.Mesh ToMesh(Vector4[] vertices, PrimitiveType primitiveType, BoundingBox box, GraphicsDevice device)
        {
            var declaration = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32A32_Float));
            Buffer buffer;
            fixed (Vector4* p = vertices)
                buffer = Buffer.New(device, new BufferDescription(vertices.Length * sizeof(Vector4), BufferFlags.VertexBuffer, GraphicsResourceUsage.Immutable),
                    BufferFlags.VertexBuffer, PixelFormat.None, (IntPtr)p);
            return new global::Stride.Rendering.Mesh
            {
                Draw = new global::Stride.Rendering.MeshDraw
                {
                    PrimitiveType = primitiveType,
                    DrawCount = vertices.Length,
                    VertexBuffers = new[] { new VertexBufferBinding(buffer, declaration, vertices.Length) },
                },
                BoundingBox = box,
                BoundingSphere = BoundingSphere.FromBox(box),
            };
        }

        public void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Renderer);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(Shader);
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
