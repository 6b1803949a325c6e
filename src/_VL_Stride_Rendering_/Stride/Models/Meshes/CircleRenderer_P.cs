using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using Buffer = Stride.Graphics.Buffer;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// Draws a circle outline in the XY plane with the WColor shader: a line list of as many
    /// segments as the resolution asks for, each vertex carrying the color in its w. The
    /// transformation goes to the shader, so moving the circle never rebuilds its mesh.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("CircleRenderer")]
    public sealed class CircleRenderer_P : PatchedObject<CircleRenderer_P>, IDisposable
    {
        private const string DocumentId = "PwY6LKPeo6iO0yovVrdC7t";
        private const string DefinitionId = "CircleRenderer";

        public IVLNode Shader;
        public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
        public global::Stride.Rendering.Mesh Mesh;
        private (VL.Lib.Mathematics.Circle circle, Color4 color, int resolution)? built;

        public CircleRenderer_P() { }

        public CircleRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        public CircleRenderer_P(CircleRenderer_P other) : base(other)
        {
            Shader = other.Shader;
            Renderer = other.Renderer;
            Mesh = other.Mesh;
            built = other.built;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static CircleRenderer_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            return new CircleRenderer_P(Node_Context, NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(Node_Context.CreateSubContext(DocumentId, "CircleMeshRenderer")),
                Shader = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext(DocumentId, "CircleWColorShader"), "WColorShader", "Stride.Rendering.DrawShaders"),
            };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static CircleRenderer_P CreateDefault()
            => new CircleRenderer_P(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault(),
            };

        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public CircleRenderer_P Update(
            [VL.Core.Import.PinAttribute(Name = "Transformation")] Matrix Transformation_In,
            [VL.Core.Import.PinAttribute(Name = "Circle")] VL.Lib.Mathematics.Circle Circle_In,
            [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In,
            [VL.Core.Import.PinAttribute(Name = "Resolution")] int Resolution_In,
            [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            VL.Stride.Rendering.IEffect effect = null;
            if (Shader != null)
            {
                VL.AppServices.CompilationHelper.WritePin(Shader.Inputs[0], ref Transformation_In);
                VL.AppServices.CompilationHelper.ReadPin(Shader.Outputs[0], out effect);
            }
            var key = (Circle_In, Color_In, Math.Max(3, Resolution_In));
            if (!Equals(built, key))
            {
                Mesh = BuildMesh(key.Circle_In, key.Color_In, key.Item3, VL.Stride.Resources.GetDevice(__GetContext__()));
                built = key;
            }
            Renderer = Renderer.SetEffect(effect);
            Renderer = Renderer.Update(Mesh, 1, "Mesh Renderer", Enabled_In);
            Output_Out = Renderer;
            return this;
        }

        /// <summary>The outline as a line list: segment i runs from point i to point i + 1 of the circle.</summary>
        public static unsafe global::Stride.Rendering.Mesh BuildMesh(VL.Lib.Mathematics.Circle circle, Color4 color, int resolution, GraphicsDevice device)
        {
            var packed = GeometryUtils._Operations_.PackColor(color);
            var vertices = new Vector4[resolution * 2];
            Vector4 Point(int i)
            {
                var a = MathUtil.TwoPi * i / resolution;
                return new Vector4(circle.Center.X + MathF.Cos(a) * circle.Radius, circle.Center.Y + MathF.Sin(a) * circle.Radius, 0, packed);
            }
            for (var i = 0; i < resolution; i++)
            {
                vertices[i * 2] = Point(i);
                vertices[i * 2 + 1] = Point(i + 1);
            }
            var declaration = new VertexDeclaration(new VertexElement("POSITION", PixelFormat.R32G32B32A32_Float));
            Buffer buffer;
            fixed (Vector4* p = vertices)
                buffer = Buffer.New(device, new BufferDescription(vertices.Length * sizeof(Vector4), BufferFlags.VertexBuffer, GraphicsResourceUsage.Immutable),
                    BufferFlags.VertexBuffer, PixelFormat.None, (IntPtr)p);
            var box = new BoundingBox(new Vector3(circle.Center - new Vector2(circle.Radius), 0), new Vector3(circle.Center + new Vector2(circle.Radius), 0));
            return new global::Stride.Rendering.Mesh
            {
                Draw = new global::Stride.Rendering.MeshDraw
                {
                    PrimitiveType = PrimitiveType.LineList,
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
