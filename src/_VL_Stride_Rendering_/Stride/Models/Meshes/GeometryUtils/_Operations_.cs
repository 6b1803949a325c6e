using System;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes.GeometryUtils
{
    /// <summary>
    /// The line-list vertices of the helper renderers (axis, grid, box frame, arrow, ray). Each
    /// vertex is a position in xyz with its color in w: the bits of the color packed as RGBA bytes,
    /// so that a line can be drawn by the vertex-color shader without a second buffer.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>Packs a color into the w of a vertex (the bits of its RGBA bytes).</summary>
        public static float PackColor(Color4 color) => BitConverter.Int32BitsToSingle(color.ToRgba());

        /// <summary>The color packed into the w of a vertex.</summary>
        public static Color4 UnpackColor(float w) => new Color4(BitConverter.SingleToInt32Bits(w));

        static Vector4 V(Vector3 position, float color) => new Vector4(position, color);

        static Spread<Vector4> ToSpread(params Vector4[] vertices)
        {
            var builder = new SpreadBuilder<Vector4>(vertices.Length);
            builder.AddRange(vertices);
            return builder.ToSpread();
        }

        /// <summary>Three lines from the origin along x (red), y (green) and z (blue), each as long as given.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void AxisVertices([VL.Core.Import.PinAttribute(Name = "Length")] float Length_In, [VL.Core.Import.PinAttribute(Name = "Vertices")] out Spread<Vector4> Vertices_Out)
        {
            var red = PackColor(new Color4(1, 0, 0, 1));
            var green = PackColor(new Color4(0, 1, 0, 1));
            var blue = PackColor(new Color4(0, 0, 1, 1));
            Vertices_Out = ToSpread(

                V(Vector3.Zero, red), V(Vector3.UnitX * Length_In, red),
                V(Vector3.Zero, green), V(Vector3.UnitY * Length_In, green),
                V(Vector3.Zero, blue), V(Vector3.UnitZ * Length_In, blue));
        }

        /// <summary>
        /// The lines of a grid on the xz plane, one unit apart, from -radius to radius. Without axis
        /// the lines through the origin are drawn too; with it they are left to the axis.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void GridVertices([VL.Core.Import.PinAttribute(Name = "Without Axis")] bool Without_Axis_In, [VL.Core.Import.PinAttribute(Name = "Radius")] int Radius_In, [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.Core.Import.PinAttribute(Name = "Vertices")] out Spread<Vector4> Vertices_Out)
        {
            var color = PackColor(Color_In);
            var builder = new SpreadBuilder<Vector4>();
            for (int i = -Radius_In; i <= Radius_In; i++)
            {
                if (i == 0 && !Without_Axis_In)
                    continue;
                builder.Add(V(new Vector3(-Radius_In, 0, i), color));
                builder.Add(V(new Vector3(Radius_In, 0, i), color));
                builder.Add(V(new Vector3(i, 0, -Radius_In), color));
                builder.Add(V(new Vector3(i, 0, Radius_In), color));
            }
            Vertices_Out = builder.ToSpread();
        }

        /// <summary>The twelve edges of the box of size 1 around the origin.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void BoxVertices([VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.Core.Import.PinAttribute(Name = "Vertices")] out Spread<Vector4> Vertices_Out)
        {
            var color = PackColor(Color_In);
            var corners = new Vector3[8];
            for (int i = 0; i < 8; i++)
                corners[i] = new Vector3((i & 1) == 0 ? -0.5f : 0.5f, (i & 2) == 0 ? -0.5f : 0.5f, (i & 4) == 0 ? -0.5f : 0.5f);
            var builder = new SpreadBuilder<Vector4>(24);
            // Two corners share an edge when they differ in exactly one coordinate.
            for (int a = 0; a < 8; a++)
                foreach (var bit in new[] { 1, 2, 4 })
                    if ((a & bit) == 0)
                    {
                        builder.Add(V(corners[a], color));
                        builder.Add(V(corners[a | bit], color));
                    }
            Vertices_Out = builder.ToSpread();
        }

        /// <summary>
        /// A line from From to To with a head at To of four lines leaning back; the head is a tenth
        /// of the arrow's length long, times Scale, and half as wide as long.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void ArrowVertices([VL.Core.Import.PinAttribute(Name = "From")] Vector3 From_In, [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.Core.Import.PinAttribute(Name = "To")] Vector3 To_In, [VL.Core.Import.PinAttribute(Name = "Scale")] float Scale_In, [VL.Core.Import.PinAttribute(Name = "Vertices")] out Spread<Vector4> Vertices_Out)
        {
            var color = PackColor(Color_In);
            var builder = new SpreadBuilder<Vector4>(10);
            builder.Add(V(From_In, color));
            builder.Add(V(To_In, color));
            var direction = To_In - From_In;
            var length = direction.Length();
            if (length > 0)
            {
                direction /= length;
                var headLength = length * 0.1f * Scale_In;
                // Any axis not parallel to the arrow gives the two directions the head spreads in.
                var helper = Math.Abs(direction.Y) < 0.99f ? Vector3.UnitY : Vector3.UnitX;
                var side1 = Vector3.Normalize(Vector3.Cross(direction, helper));
                var side2 = Vector3.Cross(direction, side1);
                var back = To_In - direction * headLength;
                foreach (var side in new[] { side1, -side1, side2, -side2 })
                {
                    builder.Add(V(To_In, color));
                    builder.Add(V(back + side * headLength * 0.5f, color));
                }
            }
            Vertices_Out = builder.ToSpread();
        }

        /// <summary>A line from the ray's position along its direction, as long as given.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void RayVertices([VL.Core.Import.PinAttribute(Name = "Length")] float Length_In, [VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In, [VL.Core.Import.PinAttribute(Name = "Ray")] Ray Ray_In, [VL.Core.Import.PinAttribute(Name = "Vertices")] out Spread<Vector4> Vertices_Out)
        {
            var color = PackColor(Color_In);
            var direction = Ray_In.Direction.LengthSquared() > 0 ? Vector3.Normalize(Ray_In.Direction) : Vector3.Zero;
            Vertices_Out = ToSpread(

                V(Ray_In.Position, color),
                V(Ray_In.Position + direction * Length_In, color));
        }
    }
}
