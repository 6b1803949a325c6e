using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using Buffer = Stride.Graphics.Buffer;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// Draws a filled rectangle in the XY plane with the WColor shader: two triangles, each vertex
    /// carrying the color in its w. The transformation goes to the shader, so moving the rectangle
    /// never rebuilds its mesh.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("RectangleRenderer")]
    public sealed class RectangleRenderer_P : PatchedObject<RectangleRenderer_P>, IDisposable
    {
        private const string DocumentId = "PwY6LKPeo6iO0yovVrdC7t";
        private const string DefinitionId = "RectangleRenderer";

        public IVLNode Shader;
        public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
        public global::Stride.Rendering.Mesh Mesh;
        private (RectangleF rectangle, Color4 color)? built;

        public RectangleRenderer_P() { }

        public RectangleRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        public RectangleRenderer_P(RectangleRenderer_P other) : base(other)
        {
            Shader = other.Shader;
            Renderer = other.Renderer;
            Mesh = other.Mesh;
            built = other.built;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static RectangleRenderer_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            return new RectangleRenderer_P(Node_Context, NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(Node_Context.CreateSubContext(DocumentId, "RectangleMeshRenderer")),
                Shader = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext(DocumentId, "RectangleWColorShader"), "WColorShader", "Stride.Rendering.DrawShaders"),
            };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static RectangleRenderer_P CreateDefault()
            => new RectangleRenderer_P(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault(),
            };

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public RectangleRenderer_P Update(
            [VL.Core.Import.PinAttribute(Name = "Transformation")] Matrix Transformation_In,
            [VL.Core.Import.PinAttribute(Name = "Rectangle")] RectangleF Rectangle_In,
            [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
            => Update(Transformation_In, Rectangle_In, Color_In, true, out Output_Out);

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public RectangleRenderer_P Update(
            [VL.Core.Import.PinAttribute(Name = "Transformation")] Matrix Transformation_In,
            [VL.Core.Import.PinAttribute(Name = "Rectangle")] RectangleF Rectangle_In,
            [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In,
            [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            VL.Stride.Rendering.IEffect effect = null;
            if (Shader != null)
            {
                VL.AppServices.CompilationHelper.WritePin(Shader.Inputs[0], ref Transformation_In);
                VL.AppServices.CompilationHelper.ReadPin(Shader.Outputs[0], out effect);
            }
            var key = (Rectangle_In, Color_In);
            if (!Equals(built, key))
            {
                Mesh = BuildMesh(Rectangle_In, Color_In, VL.Stride.Resources.GetDevice(__GetContext__()));
                built = key;
            }
            Renderer = Renderer.SetEffect(effect);
            Renderer = Renderer.Update(Mesh, 1, "Mesh Renderer", Enabled_In);
            Output_Out = Renderer;
            return this;
        }

        /// <summary>Two triangles covering the rectangle, counter-clockwise seen from +Z.</summary>
        public static unsafe global::Stride.Rendering.Mesh BuildMesh(RectangleF rectangle, Color4 color, GraphicsDevice device)
        {
            var packed = GeometryUtils._Operations_.PackColor(color);
            Vector4 P(float x, float y) => new Vector4(x, y, 0, packed);
            var vertices = new[]
            {
                P(rectangle.Left, rectangle.Top), P(rectangle.Right, rectangle.Top), P(rectangle.Right, rectangle.Bottom),
                P(rectangle.Left, rectangle.Top), P(rectangle.Right, rectangle.Bottom), P(rectangle.Left, rectangle.Bottom),
            };
            // RectangleF's Top is its smaller Y; wind the triangles so they face +Z either way round.
            if (rectangle.Top > rectangle.Bottom)
                (vertices[1], vertices[2], vertices[4], vertices[5]) = (vertices[2], vertices[1], vertices[5], vertices[4]);
            var declaration = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32A32_Float));
            Buffer buffer;
            fixed (Vector4* p = vertices)
                buffer = Buffer.New(device, new BufferDescription(vertices.Length * sizeof(Vector4), BufferFlags.VertexBuffer, GraphicsResourceUsage.Immutable),
                    BufferFlags.VertexBuffer, PixelFormat.None, (IntPtr)p);
            var box = new BoundingBox(new Vector3(rectangle.Left, Math.Min(rectangle.Top, rectangle.Bottom), 0), new Vector3(rectangle.Right, Math.Max(rectangle.Top, rectangle.Bottom), 0));
            return new global::Stride.Rendering.Mesh
            {
                Draw = new global::Stride.Rendering.MeshDraw
                {
                    PrimitiveType = PrimitiveType.TriangleList,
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
