/*
 * Draws a circle outline by building a line-list mesh on the CPU and handing it, together with the
 * transformation, to the shared WColorMeshRenderer base. Update packs the circle, color and
 * clamped resolution into a tuple key and passes BuildMesh as the factory that turns a key into a
 * mesh. The transformation is not part of that key. Create sets up the mesh renderer and the
 * WColor shader in sub contexts of its node context; CreateDefault sets only the renderer.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// Draws a circle outline in the XY plane with the WColor shader: a line list of as many
    /// segments as the resolution asks for, each vertex carrying the color in its w. The
    /// transformation goes to the shader, so moving the circle never rebuilds its mesh.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("CircleRenderer")]
    public sealed class CircleRenderer_P : WColorMeshRenderer<CircleRenderer_P, (VL.Lib.Mathematics.Circle circle, Color4 color, int resolution)>
    {
        /// <summary>
        /// The document and definition ids that both create methods stamp onto the node context.
        /// Create also uses the document id for the renderer and shader sub contexts.
        /// </summary>
        private const string DocumentId = "PwY6LKPeo6iO0yovVrdC7t";
        private const string DefinitionId = "CircleRenderer";

        public CircleRenderer_P() { }

        public CircleRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        public CircleRenderer_P(CircleRenderer_P other) : base(other) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static CircleRenderer_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Updates the context first, so that the sub contexts below are created from the
            // context that carries this definition id and is marked mutable.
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
            // A resolution below 3 is raised to 3, the fewest segments that enclose an area; for
            // example, 0 or -5 gives a triangle.
            return Draw(Transformation_In, (Circle_In, Color_In, Math.Max(3, Resolution_In)), (key, device) => BuildMesh(key.circle, key.color, key.resolution, device), Enabled_In, out Output_Out);
        }

        /// <summary>The outline as a line list: segment i runs from point i to point i + 1 of the circle.</summary>
        public static global::Stride.Rendering.Mesh BuildMesh(VL.Lib.Mathematics.Circle circle, Color4 color, int resolution, GraphicsDevice device)
        {
            var packed = GeometryUtils._Operations_.PackColor(color);
            // Two vertices per segment, because a line list does not share endpoints between
            // segments: resolution 4 gives 8 vertices.
            var vertices = new Vector4[resolution * 2];
            Vector4 Point(int i)
            {
                // Angle of point i. At i = resolution the angle is 2π, which gives the same point
                // as i = 0 and closes the outline; for resolution 4 the angles are 0, π/2, π, 3π/2
                // and 2π.
                var a = MathUtil.TwoPi * i / resolution;
                // z is 0, and w carries the packed color instead of a position coordinate.
                return new Vector4(circle.Center.X + MathF.Cos(a) * circle.Radius, circle.Center.Y + MathF.Sin(a) * circle.Radius, 0, packed);
            }
            for (var i = 0; i < resolution; i++)
            {
                vertices[i * 2] = Point(i);
                vertices[i * 2 + 1] = Point(i + 1);
            }
            // Axis-aligned box from center minus radius to center plus radius, flat in z. For
            // example, center (1, 2) and radius 0.5 span (0.5, 1.5, 0) to (1.5, 2.5, 0).
            var box = new BoundingBox(new Vector3(circle.Center - new Vector2(circle.Radius), 0), new Vector3(circle.Center + new Vector2(circle.Radius), 0));
            // The base class's ToMesh turns the vertices, the primitive type and these bounds into
            // a mesh on the given device.
            return ToMesh(vertices, PrimitiveType.LineList, box, device);
        }
    }
}
