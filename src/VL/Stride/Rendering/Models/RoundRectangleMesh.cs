/*
 * Builds a flat rounded rectangle as a triangle fan. An outline of corner arcs, or single points
 * for sharp corners, is laid on the plane picked by the normal direction and joined to a center
 * vertex. A back face can be added as a copy with reversed winding and a flipped normal.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;

namespace VL.Stride.Rendering.Models
{
    /// <summary>A flat rectangle with rounded corners; corners named sharp stay square.</summary>
    public static class RoundRectangleMesh
    {
        /// <summary>
        /// Bit flags, so corners combine, e.g. TopLeft | BottomRight is 9; All is 15 and gives a
        /// plain four-point outline.
        /// </summary>
        [Flags]
        public enum SharpCorner
        {
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            All = TopLeft | TopRight | BottomLeft | BottomRight,
        }

        public static GeometricMeshData<VertexPositionNormalTexture> New(Vector2 size, float radius, SharpCorner sharpCorners, int cornerTessellation,
            NormalDirection normal, bool generateBackFace)
        {
            // At least one segment per arc, which also keeps the division by cornerTessellation
            // below away from zero.
            cornerTessellation = Math.Max(1, cornerTessellation);
            // The radius is at most half the shorter side: for a size of 4 by 2, a radius of 5
            // becomes 1.
            radius = Math.Clamp(radius, 0, Math.Min(Math.Abs(size.X), Math.Abs(size.Y)) / 2);
            var half = size / 2;
            // The outline, counter-clockwise from the top right corner; each corner is a quarter circle
            // around a point inset by the radius, or the corner itself when sharp.
            var corners = new[]
            {
                (flag: SharpCorner.TopRight, corner: new Vector2(half.X, half.Y), start: 0f),
                (flag: SharpCorner.TopLeft, corner: new Vector2(-half.X, half.Y), start: 0.25f),
                (flag: SharpCorner.BottomLeft, corner: new Vector2(-half.X, -half.Y), start: 0.5f),
                (flag: SharpCorner.BottomRight, corner: new Vector2(half.X, -half.Y), start: 0.75f),
            };
            var outline = new List<Vector2>();
            foreach (var (flag, corner, start) in corners)
            {
                // A zero radius makes every corner sharp, so the inset below never works with the
                // sign of a zero coordinate when the size is zero.
                if ((sharpCorners & flag) != 0 || radius == 0)
                {
                    outline.Add(corner);
                    continue;
                }
                // Moves the corner toward the origin by the radius on both axes, e.g. (2, 1) with
                // radius 0.5 gives the arc center (1.5, 0.5).
                var center = corner - new Vector2(Math.Sign(corner.X), Math.Sign(corner.Y)) * radius;
                for (var i = 0; i <= cornerTessellation; i++)
                {
                    // Each arc sweeps a quarter turn from its start fraction; tessellation 2 at
                    // the top right gives 0°, 45° and 90°, so every arc has tessellation + 1
                    // points.
                    var a = MathUtil.TwoPi * (start + 0.25f * i / cornerTessellation);
                    outline.Add(center + new Vector2(MathF.Cos(a), MathF.Sin(a)) * radius);
                }
            }

            var (n, u, v) = GeometricPrimitive.Plane.Axes(normal);
            var vertices = new List<VertexPositionNormalTexture>();
            var indices = new List<int>();
            for (var side = 0; side < (generateBackFace ? 2 : 1); side++)
            {
                var faceNormal = side == 0 ? n : -n;
                // Index of this side's center vertex; the back side's vertices follow the front's,
                // so its indices start after them.
                var center = vertices.Count;
                vertices.Add(new VertexPositionNormalTexture(Vector3.Zero, faceNormal, new Vector2(0.5f, 0.5f)));
                foreach (var p in outline)
                    vertices.Add(new VertexPositionNormalTexture(u * p.X + v * p.Y, faceNormal,
                        new Vector2(size.X != 0 ? p.X / size.X + 0.5f : 0.5f, size.Y != 0 ? 0.5f - p.Y / size.Y : 0.5f)));
                for (var i = 0; i < outline.Count; i++)
                {
                    var a = center + 1 + i;
                    // The modulo closes the fan by joining the last outline point back to the
                    // first.
                    var b = center + 1 + (i + 1) % outline.Count;
                    // The back side swaps a and b so its triangles face the other way.
                    if (side == 0) indices.AddRange(new[] { center, a, b });
                    else indices.AddRange(new[] { center, b, a });
                }
            }
            return new GeometricMeshData<VertexPositionNormalTexture>(vertices.ToArray(), indices.ToArray(), false) { Name = "RoundRectangle" };
        }
    }
}
