/*
 * Builds a flat ring in the plane picked by the normal direction, swept from fromAngle to toAngle
 * as tessellation quads, each step adding an outer vertex and an inner vertex. With
 * generateBackFace a second copy is appended with negated normals and reversed winding. Texture
 * coordinates place the outer edge on a circle of radius 0.5 around (0.5, 0.5).
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;

namespace VL.Stride.Rendering.Models
{
    /// <summary>A flat ring (a disc when the inner radius is 0) swept from one angle to another (in turns).</summary>
    public static class DiscMesh
    {
        public static GeometricMeshData<VertexPositionNormalTexture> New(float outerRadius, float innerRadius, float fromAngle, float toAngle,
            int tessellation, NormalDirection normal, bool generateBackFace)
        {
            if (tessellation < 1) throw new ArgumentOutOfRangeException(nameof(tessellation), "A disc needs a tessellation of at least 1.");
            var (n, u, v) = GeometricPrimitive.Plane.Axes(normal);
            var vertices = new List<VertexPositionNormalTexture>();
            var indices = new List<int>();
            for (var side = 0; side < (generateBackFace ? 2 : 1); side++)
            {
                var start = vertices.Count;
                var faceNormal = side == 0 ? n : -n;
                for (var i = 0; i <= tessellation; i++)
                {
                    // Turns become radians, so with fromAngle 0, toAngle 0.5 and tessellation 4,
                    // step 2 gets 0.25 turns, which is pi/2.
                    var a = MathUtil.TwoPi * (fromAngle + (toAngle - fromAngle) * i / tessellation);
                    var dir = u * MathF.Cos(a) + v * MathF.Sin(a);
                    var uv = new Vector2(MathF.Cos(a), -MathF.Sin(a)) * 0.5f;
                    // Outer point, then inner point, so that (angle step) x (outer to inner) is the normal.
                    vertices.Add(new VertexPositionNormalTexture(dir * outerRadius, faceNormal, new Vector2(0.5f, 0.5f) + uv));
                    // The inner uv uses the same offset scaled by innerRadius / outerRadius, so
                    // the texture keeps its disc layout; a zero outer radius puts every inner uv
                    // at the center.
                    vertices.Add(new VertexPositionNormalTexture(dir * innerRadius, faceNormal, new Vector2(0.5f, 0.5f) + uv * (outerRadius != 0 ? innerRadius / outerRadius : 0)));
                }
                for (var i = 0; i < tessellation; i++)
                {
                    // Vertices come in outer and inner pairs, so a and c are step i and b and d
                    // are step i + 1.
                    var a = start + i * 2; var b = a + 2; var c = a + 1; var d = b + 1;
                    if (side == 0) indices.AddRange(new[] { a, b, c, b, d, c });
                    else indices.AddRange(new[] { a, c, b, b, c, d });
                }
            }
            return new GeometricMeshData<VertexPositionNormalTexture>(vertices.ToArray(), indices.ToArray(), false) { Name = "Disc" };
        }
    }
}
