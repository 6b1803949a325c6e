using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;

namespace VL.Stride.Rendering.Models
{
    /// <summary>
    /// Generators of primitive meshes: real vertices (position, normal, texture coordinate) and
    /// triangle indices computed from the size and tessellation asked for. Triangles are wound
    /// counter-clockwise seen from the side their normals point to (right-handed).
    /// </summary>
    public static class GeometricPrimitive
    {
        /// <summary>A box centered at the origin; each face is a grid of tessellation x tessellation quads.</summary>
        public static class Cube
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(Vector3 size, int tessellation = 1)
            {
                if (tessellation < 1) tessellation = 1;
                var builder = new Builder();
                // Each face: normal n and in-plane axes u, v with u x v = n.
                var faces = new[]
                {
                    (n: Vector3.UnitX, u: -Vector3.UnitZ, v: Vector3.UnitY),
                    (n: -Vector3.UnitX, u: Vector3.UnitZ, v: Vector3.UnitY),
                    (n: Vector3.UnitY, u: Vector3.UnitX, v: -Vector3.UnitZ),
                    (n: -Vector3.UnitY, u: Vector3.UnitX, v: Vector3.UnitZ),
                    (n: Vector3.UnitZ, u: Vector3.UnitX, v: Vector3.UnitY),
                    (n: -Vector3.UnitZ, u: -Vector3.UnitX, v: Vector3.UnitY),
                };
                foreach (var face in faces)
                {
                    builder.Grid(tessellation, tessellation, (row, col) =>
                    {
                        var position = (face.n * 0.5f + face.u * ((float)col / tessellation - 0.5f) + face.v * ((float)row / tessellation - 0.5f)) * size;
                        return new VertexPositionNormalTexture(position, face.n, new Vector2((float)col / tessellation, 1 - (float)row / tessellation));
                    });
                }
                return builder.ToData();
            }
        }

        /// <summary>A flat rectangle centered at the origin, facing along the normal direction, optionally with a back face.</summary>
        public static class Plane
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float sizeX = 1.0f, float sizeY = 1.0f, int tessellationX = 1, int tessellationY = 1,
                bool generateBackFace = false, NormalDirection normalDirection = NormalDirection.UpZ)
            {
                tessellationX = Math.Max(1, tessellationX);
                tessellationY = Math.Max(1, tessellationY);
                var (n, u, v) = Axes(normalDirection);
                var builder = new Builder();
                builder.Grid(tessellationY, tessellationX, (row, col) => new VertexPositionNormalTexture(
                    u * (((float)col / tessellationX - 0.5f) * sizeX) + v * (((float)row / tessellationY - 0.5f) * sizeY),
                    n, new Vector2((float)col / tessellationX, 1 - (float)row / tessellationY)), generateBackFace);
                return builder.ToData();
            }

            /// <summary>The normal and the in-plane axes (u x v = normal) of a normal direction.</summary>
            public static (Vector3 Normal, Vector3 U, Vector3 V) Axes(NormalDirection normalDirection) => normalDirection switch
            {
                NormalDirection.UpX => (Vector3.UnitX, -Vector3.UnitZ, Vector3.UnitY),
                NormalDirection.UpY => (Vector3.UnitY, Vector3.UnitX, -Vector3.UnitZ),
                _ => (Vector3.UnitZ, Vector3.UnitX, Vector3.UnitY),
            };
        }

        /// <summary>A sphere of latitude rings: tessellation rings from pole to pole, twice as many segments around.</summary>
        public static class Sphere
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float diameter = 1.0f, int tessellation = 16)
            {
                if (tessellation < 3) throw new ArgumentOutOfRangeException(nameof(tessellation), "A sphere needs a tessellation of at least 3.");
                var rows = tessellation;
                var cols = tessellation * 2;
                var builder = new Builder();
                builder.Grid(rows, cols, (row, col) =>
                {
                    var normal = Ring(MathUtil.Pi * row / rows - MathUtil.PiOverTwo, MathUtil.TwoPi * col / cols);
                    return new VertexPositionNormalTexture(normal * (diameter / 2), normal, new Vector2((float)col / cols, 1 - (float)row / rows));
                });
                return builder.ToData();
            }
        }

        /// <summary>
        /// A sphere made from an icosahedron whose triangles are split in four, tessellation times,
        /// with the new points pushed out onto the sphere: 10 * 4^tessellation + 2 vertices.
        /// </summary>
        public static class GeoSphere
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float diameter = 1.0f, int tessellation = 3)
            {
                if (tessellation < 0) throw new ArgumentOutOfRangeException(nameof(tessellation), "The tessellation can't be negative.");
                var goldenRatio = (1 + MathF.Sqrt(5)) / 2;
                var points = new List<Vector3>
                {
                    new(-1, goldenRatio, 0), new(1, goldenRatio, 0), new(-1, -goldenRatio, 0), new(1, -goldenRatio, 0),
                    new(0, -1, goldenRatio), new(0, 1, goldenRatio), new(0, -1, -goldenRatio), new(0, 1, -goldenRatio),
                    new(goldenRatio, 0, -1), new(goldenRatio, 0, 1), new(-goldenRatio, 0, -1), new(-goldenRatio, 0, 1),
                };
                for (var i = 0; i < points.Count; i++) points[i] = Vector3.Normalize(points[i]);
                var faces = new List<int>
                {
                    0, 11, 5, 0, 5, 1, 0, 1, 7, 0, 7, 10, 0, 10, 11, 1, 5, 9, 5, 11, 4, 11, 10, 2, 10, 7, 6, 7, 1, 8,
                    3, 9, 4, 3, 4, 2, 3, 2, 6, 3, 6, 8, 3, 8, 9, 4, 9, 5, 2, 4, 11, 6, 2, 10, 8, 6, 7, 9, 8, 1,
                };
                for (var level = 0; level < tessellation; level++)
                {
                    var middles = new Dictionary<(int, int), int>();
                    int Middle(int a, int b)
                    {
                        var key = a < b ? (a, b) : (b, a);
                        if (!middles.TryGetValue(key, out var index))
                        {
                            index = points.Count;
                            points.Add(Vector3.Normalize((points[a] + points[b]) / 2));
                            middles.Add(key, index);
                        }
                        return index;
                    }
                    var next = new List<int>(faces.Count * 4);
                    for (var triangle = 0; triangle < faces.Count; triangle += 3)
                    {
                        int a = faces[triangle], b = faces[triangle + 1], c = faces[triangle + 2];
                        int ab = Middle(a, b), bc = Middle(b, c), ca = Middle(c, a);
                        next.AddRange(new[] { a, ab, ca, b, bc, ab, c, ca, bc, ab, bc, ca });
                    }
                    faces = next;
                }
                var vertices = points.ConvertAll(point => new VertexPositionNormalTexture(point * (diameter / 2), point,
                    new Vector2(0.5f + MathF.Atan2(point.X, point.Z) / MathUtil.TwoPi, 0.5f - MathF.Asin(Math.Clamp(point.Y, -1f, 1f)) / MathUtil.Pi)));
                return new GeometricMeshData<VertexPositionNormalTexture>(vertices.ToArray(), faces.ToArray(), false);
            }
        }

        /// <summary>A cylinder of the given length along Y with two half-sphere ends of the given radius.</summary>
        public static class Capsule
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float length = 1.0f, float radius = 0.5f, int tessellation = 8)
            {
                if (tessellation < 2) throw new ArgumentOutOfRangeException(nameof(tessellation), "A capsule needs a tessellation of at least 2.");
                var half = tessellation / 2 * 2 == tessellation ? tessellation / 2 : tessellation / 2 + 1;
                var rings = half * 2; // rows of quads: one half-sphere each side of the equator plus the cylinder between
                var cols = tessellation * 2;
                var builder = new Builder();
                builder.Grid(rings + 1, cols, (row, col) =>
                {
                    // Rows 0..half run over the lower half-sphere, rows half+1..2*half+1 over the upper one.
                    var upper = row > half;
                    var ring = upper ? row - 1 : row;
                    var normal = Ring(MathUtil.Pi * ring / rings - MathUtil.PiOverTwo, MathUtil.TwoPi * col / cols);
                    var position = normal * radius + new Vector3(0, upper ? length / 2 : -length / 2, 0);
                    return new VertexPositionNormalTexture(position, normal, new Vector2((float)col / cols, 1 - (float)row / (rings + 1)));
                });
                return builder.ToData();
            }
        }

        /// <summary>A ring in the XZ plane: radius to the center of the tube, thickness is the tube's radius.</summary>
        public static class Torus
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float radius = 0.5f, float thickness = 0.25f, int tessellation = 16)
            {
                if (tessellation < 3) throw new ArgumentOutOfRangeException(nameof(tessellation), "A torus needs a tessellation of at least 3.");
                var builder = new Builder();
                builder.Grid(tessellation, tessellation, (row, col) =>
                {
                    var outer = MathUtil.TwoPi * col / tessellation;
                    var inner = MathUtil.TwoPi * row / tessellation;
                    var radial = new Vector3(MathF.Sin(outer), 0, MathF.Cos(outer));
                    var normal = radial * MathF.Cos(inner) + Vector3.UnitY * MathF.Sin(inner);
                    return new VertexPositionNormalTexture(radial * radius + normal * thickness, normal, new Vector2((float)col / tessellation, 1 - (float)row / tessellation));
                });
                return builder.ToData();
            }
        }

        /// <summary>
        /// A cylinder or cone along Y from y = bottom to y = bottom + height, with the given radii at the
        /// bottom and top, swept from fromAngle to toAngle (in turns, 0..1), optionally capped.
        /// </summary>
        public static class Cylinder
        {
            public static GeometricMeshData<VertexPositionNormalTexture> New(float height = 1.0f, float baseRadius = 0.5f, float topRadius = 0.5f,
                int tessellation = 16, int verticalTessellation = 1, float fromAngle = 0, float toAngle = 1, bool capped = true,
                bool generateBackFace = false, float bottom = -0.5f)
            {
                if (tessellation < 1) throw new ArgumentOutOfRangeException(nameof(tessellation), "A cylinder needs a tessellation of at least 1.");
                verticalTessellation = Math.Max(1, verticalTessellation);
                var builder = new Builder();
                var slope = height != 0 ? (baseRadius - topRadius) / height : 0;
                builder.Grid(verticalTessellation, tessellation, (row, col) =>
                {
                    var angle = MathUtil.TwoPi * (fromAngle + (toAngle - fromAngle) * col / tessellation);
                    var radial = new Vector3(MathF.Sin(angle), 0, MathF.Cos(angle));
                    var fraction = (float)row / verticalTessellation;
                    var ringRadius = baseRadius + (topRadius - baseRadius) * fraction;
                    var normal = Vector3.Normalize(radial + Vector3.UnitY * slope);
                    return new VertexPositionNormalTexture(radial * ringRadius + Vector3.UnitY * (bottom + height * fraction), normal, new Vector2((float)col / tessellation, 1 - fraction));
                }, generateBackFace);
                if (capped)
                {
                    if (topRadius > 0) builder.Fan(bottom + height, topRadius, tessellation, fromAngle, toAngle, true);
                    if (baseRadius > 0) builder.Fan(bottom, baseRadius, tessellation, fromAngle, toAngle, false);
                }
                return builder.ToData();
            }
        }

        /// <summary>The point of the unit sphere at a latitude (from -pi/2 to pi/2) and longitude (0 at +Z, growing towards +X).</summary>
        private static Vector3 Ring(float latitude, float longitude)
            => new Vector3(MathF.Cos(latitude) * MathF.Sin(longitude), MathF.Sin(latitude), MathF.Cos(latitude) * MathF.Cos(longitude));

        private sealed class Builder
        {
            private readonly List<VertexPositionNormalTexture> vertices = new();
            private readonly List<int> indices = new();

            /// <summary>
            /// A grid of rows x cols quads. The column step crossed with the row step points to the front.
            /// With generateBackFace the grid is added again, facing the other way.
            /// </summary>
            public void Grid(int rows, int cols, Func<int, int, VertexPositionNormalTexture> vertex, bool generateBackFace = false)
            {
                AddGrid(rows, cols, vertex, false);
                if (generateBackFace)
                    AddGrid(rows, cols, (row, col) => { var backVertex = vertex(row, col); backVertex.Normal = -backVertex.Normal; return backVertex; }, true);
            }

            private void AddGrid(int rows, int cols, Func<int, int, VertexPositionNormalTexture> vertex, bool flip)
            {
                var start = vertices.Count;
                for (var row = 0; row <= rows; row++)
                    for (var col = 0; col <= cols; col++)
                        vertices.Add(vertex(row, col));
                var stride = cols + 1;
                for (var row = 0; row < rows; row++)
                    for (var col = 0; col < cols; col++)
                    {
                        var a = start + row * stride + col;
                        var b = a + 1;
                        var c = a + stride;
                        var d = c + 1;
                        if (flip)
                            indices.AddRange(new[] { a, c, b, b, c, d });
                        else
                            indices.AddRange(new[] { a, b, c, b, d, c });
                    }
            }

            /// <summary>A disc cap at height y facing up (+Y) or down (-Y): a center and a ring of segments.</summary>
            public void Fan(float y, float radius, int segments, float fromAngle, float toAngle, bool up)
            {
                var normal = up ? Vector3.UnitY : -Vector3.UnitY;
                var center = vertices.Count;
                vertices.Add(new VertexPositionNormalTexture(new Vector3(0, y, 0), normal, new Vector2(0.5f, 0.5f)));
                for (var i = 0; i <= segments; i++)
                {
                    var angle = MathUtil.TwoPi * (fromAngle + (toAngle - fromAngle) * i / segments);
                    var radial = new Vector3(MathF.Sin(angle), 0, MathF.Cos(angle));
                    vertices.Add(new VertexPositionNormalTexture(radial * radius + new Vector3(0, y, 0), normal, new Vector2(0.5f + radial.X / 2, 0.5f - radial.Z / 2)));
                }
                for (var i = 0; i < segments; i++)
                {
                    var rimVertex = center + 1 + i;
                    if (up) indices.AddRange(new[] { center, rimVertex, rimVertex + 1 });
                    else indices.AddRange(new[] { center, rimVertex + 1, rimVertex });
                }
            }

            public GeometricMeshData<VertexPositionNormalTexture> ToData() => new(vertices.ToArray(), indices.ToArray(), false);
        }
    }
}
