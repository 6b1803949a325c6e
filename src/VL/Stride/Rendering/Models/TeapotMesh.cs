/*
 * Builds a teapot in unit proportions from four parts, a lathed body and three transformed library
 * primitives. Merge joins them into one vertex and index array with shifted indices, and every
 * position is then scaled by size. Transform changes and returns the mesh it is given, so each
 * primitive is created fresh just before it is transformed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;

namespace VL.Stride.Rendering.Models
{
    /// <summary>
    /// A teapot built from simple shapes: a round body turned around Y from a profile, a lid knob,
    /// a spout (a tapering tube leaning forward along +X) and a handle (half a ring along -X),
    /// scaled to the size given.
    /// </summary>
    public static class TeapotMesh
    {
        public static GeometricMeshData<VertexPositionNormalTexture> New(float size, int tessellation)
        {
            // Fewer than three segments around would give the round parts no volume.
            tessellation = Math.Max(3, tessellation);
            // Rotations apply before translations because Stride matrices multiply row vectors:
            // the spout is tilted 45° about Z and then moved to +X. The knob sits just above the
            // body's top at height 0.68.
            var parts = new List<GeometricMeshData<VertexPositionNormalTexture>>
            {
                Body(tessellation),
                Transform(GeometricPrimitive.Sphere.New(0.16f, tessellation), Matrix.Translation(0, 0.72f, 0)),
                Transform(GeometricPrimitive.Cylinder.New(0.5f, 0.09f, 0.04f, tessellation, 1, 0, 1, false, false, 0),
                    Matrix.RotationZ(-MathUtil.Pi / 4) * Matrix.Translation(0.4f, 0.25f, 0)),
                Transform(GeometricPrimitive.Torus.New(0.18f, 0.035f, tessellation), Matrix.RotationX(MathUtil.PiOverTwo) * Matrix.Translation(-0.5f, 0.35f, 0)),
            };
            var merged = Merge(parts);
            // Scaling after merging keeps every part's relative placement, and a uniform positive
            // scale leaves the normals valid.
            for (var i = 0; i < merged.Vertices.Length; i++)
                merged.Vertices[i].Position *= size;
            merged.Name = "Teapot";
            return merged;
        }

        /// <summary>The body: a profile from the bottom center up to the lid, turned around Y.</summary>
        private static GeometricMeshData<VertexPositionNormalTexture> Body(int tessellation)
        {
            // (radius, height) points of the profile, from the bottom up.
            var profile = new[] { new Vector2(0, 0), new Vector2(0.3f, 0), new Vector2(0.45f, 0.15f), new Vector2(0.5f, 0.35f), new Vector2(0.42f, 0.55f), new Vector2(0.3f, 0.65f), new Vector2(0, 0.68f) };
            var vertices = new List<VertexPositionNormalTexture>();
            var indices = new List<int>();
            // Each ring has cols + 1 vertices; the seam is duplicated so u runs 0 to 1 without
            // wrapping. Tessellation 3 gives 6 segments and 7 vertices per ring.
            var cols = tessellation * 2;
            for (var row = 0; row < profile.Length; row++)
            {
                // Neighbours are clamped at the ends, so the first and last rows use a one-sided
                // difference.
                var prev = profile[Math.Max(0, row - 1)];
                var next = profile[Math.Min(profile.Length - 1, row + 1)];
                var tangent = next - prev;
                // Turning the tangent clockwise points it outward. At the bottom the tangent (0.3,
                // 0) gives (0, -1), straight down; at the top (-0.3, 0.03) gives a mostly upward
                // normal.
                var normal2 = Vector2.Normalize(new Vector2(tangent.Y, -tangent.X));
                for (var col = 0; col <= cols; col++)
                {
                    var a = MathUtil.TwoPi * col / cols;
                    // e is this column's outward direction in the XZ plane; the profile's radius
                    // and height are placed along e and Y for both position and normal.
                    var e = new Vector3(MathF.Sin(a), 0, MathF.Cos(a));
                    vertices.Add(new VertexPositionNormalTexture(e * profile[row].X + Vector3.UnitY * profile[row].Y,
                        Vector3.Normalize(e * normal2.X + Vector3.UnitY * normal2.Y), new Vector2((float)col / cols, 1 - (float)row / (profile.Length - 1))));
                }
            }
            for (var row = 0; row < profile.Length - 1; row++)
                for (var col = 0; col < cols; col++)
                {
                    // a and b are neighbours on one ring, c and d the same columns one ring up;
                    // with 6 segments, row 0 col 0 gives 0, 1, 7, 8.
                    var a = row * (cols + 1) + col; var b = a + 1; var c = a + cols + 1; var d = c + 1;
                    indices.AddRange(new[] { a, b, c, b, d, c });
                }
            return new GeometricMeshData<VertexPositionNormalTexture>(vertices.ToArray(), indices.ToArray(), false);
        }

        private static GeometricMeshData<VertexPositionNormalTexture> Transform(GeometricMeshData<VertexPositionNormalTexture> data, Matrix transform)
        {
            for (var i = 0; i < data.Vertices.Length; i++)
            {
                data.Vertices[i].Position = Vector3.TransformCoordinate(data.Vertices[i].Position, transform);
                // TransformNormal ignores the translation, and the result is normalized again in
                // case the matrix scales.
                data.Vertices[i].Normal = Vector3.Normalize(Vector3.TransformNormal(data.Vertices[i].Normal, transform));
            }
            return data;
        }

        private static GeometricMeshData<VertexPositionNormalTexture> Merge(IEnumerable<GeometricMeshData<VertexPositionNormalTexture>> parts)
        {
            var vertices = new List<VertexPositionNormalTexture>();
            var indices = new List<int>();
            foreach (var part in parts)
            {
                // Each part's indices are shifted by the count of vertices already merged, so the
                // knob's index 0 points just past the body's vertices.
                var offset = vertices.Count;
                vertices.AddRange(part.Vertices);
                indices.AddRange(part.Indices.Select(i => i + offset));
            }
            return new GeometricMeshData<VertexPositionNormalTexture>(vertices.ToArray(), indices.ToArray(), false);
        }
    }
}
