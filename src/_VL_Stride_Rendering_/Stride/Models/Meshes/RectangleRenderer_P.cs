/*
 * Draws a filled rectangle through the WColorMeshRenderer base class. Update passes Draw the
 * rectangle and colour as one tuple key, together with a callback that builds the mesh from that
 * key and a device. Create sets the renderer and shader that the base uses, while CreateDefault
 * sets only a default renderer. BuildMesh makes six vertices at z 0 with the packed colour in w,
 * fixes the winding for flipped rectangles and gives a flat bounding box.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// Draws a filled rectangle in the XY plane with the WColor shader: two triangles, each vertex
    /// carrying the color in its w. The transformation goes to the shader, so moving the rectangle
    /// never rebuilds its mesh.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("RectangleRenderer")]
    public sealed class RectangleRenderer_P : WColorMeshRenderer<RectangleRenderer_P, (RectangleF rectangle, Color4 color)>
    {
        /// <summary>
        /// Combined with DefinitionId to name this node's context, and reused to name the
        /// sub-contexts of the owned renderer and shader.
        /// </summary>
        private const string DocumentId = "PwY6LKPeo6iO0yovVrdC7t";
        private const string DefinitionId = "RectangleRenderer";

        public RectangleRenderer_P() { }

        public RectangleRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        public RectangleRenderer_P(RectangleRenderer_P other) : base(other) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static RectangleRenderer_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // The context gets this node's definition and is marked mutable before the
            // sub-contexts are made from it, so they inherit both.
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            return new RectangleRenderer_P(Node_Context, NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(Node_Context.CreateSubContext(DocumentId, "RectangleMeshRenderer")),
                Shader = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext(DocumentId, "RectangleWColorShader"), "WColorShader", "Stride.Rendering.DrawShaders"),
            };
        }

        /// <summary>
        /// Uses the current root context and a default renderer, and sets no Shader.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static RectangleRenderer_P CreateDefault()
            => new RectangleRenderer_P(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false), NewIdentity())
            {
                Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault(),
            };

        /// <summary>
        /// This overload draws with Enabled always true.
        /// </summary>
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
            // The lambda unpacks the tuple key for BuildMesh, using the device the base class
            // supplies.
            return Draw(Transformation_In, (Rectangle_In, Color_In), (key, device) => BuildMesh(key.rectangle, key.color, device), Enabled_In, out Output_Out);
        }

        /// <summary>Two triangles covering the rectangle, counter-clockwise seen from +Z.</summary>
        public static global::Stride.Rendering.Mesh BuildMesh(RectangleF rectangle, Color4 color, GraphicsDevice device)
        {
            // The colour is packed once and shared by all six vertices.
            var packed = GeometryUtils._Operations_.PackColor(color);
            Vector4 P(float x, float y) => new Vector4(x, y, 0, packed);
            // For Left 0, Top 0, Right 2, Bottom 1 the triangles are (0,0),(2,0),(2,1) and
            // (0,0),(2,1),(0,1).
            var vertices = new[]
            {
                P(rectangle.Left, rectangle.Top), P(rectangle.Right, rectangle.Top), P(rectangle.Right, rectangle.Bottom),
                P(rectangle.Left, rectangle.Top), P(rectangle.Right, rectangle.Bottom), P(rectangle.Left, rectangle.Bottom),
            };
            // RectangleF's Top is its smaller Y; wind the triangles so they face +Z either way round.
            if (rectangle.Top > rectangle.Bottom)
                (vertices[1], vertices[2], vertices[4], vertices[5]) = (vertices[2], vertices[1], vertices[5], vertices[4]);
            // Top and Bottom are ordered for Y, so Left 0, Right 2, Top 3, Bottom 1 gives a box
            // from (0,1,0) to (2,3,0), with zero depth in Z.
            var box = new BoundingBox(new Vector3(rectangle.Left, Math.Min(rectangle.Top, rectangle.Bottom), 0), new Vector3(rectangle.Right, Math.Max(rectangle.Top, rectangle.Bottom), 0));
            // Handed to the base's ToMesh as a triangle list together with this box.
            return ToMesh(vertices, PrimitiveType.TriangleList, box, device);
        }
    }
}
