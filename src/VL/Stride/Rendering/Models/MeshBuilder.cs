/*
 * Copies a generated mesh's vertex and index arrays into immutable GPU buffers and binds them as
 * an indexed triangle list with 32-bit indices. Its bounds come from the vertex positions, and
 * Bottom gives the offset that places a height on its anchor.
 */
using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;
using Stride.Rendering;
using Buffer = Stride.Graphics.Buffer;

namespace VL.Stride.Rendering.Models
{
    /// <summary>Turns generated vertices and indices into a mesh whose vertex and index buffers hold them.</summary>
    public static class MeshBuilder
    {
        public static unsafe Mesh ToMesh(this GeometricMeshData<VertexPositionNormalTexture> data, GraphicsDevice device)
        {
            if (data is null) throw new ArgumentNullException(nameof(data));
            var vertices = data.Vertices;
            var indices = data.Indices;
            Buffer vertexBuffer, indexBuffer;
            // Byte size of the vertex data; with a 32-byte stride, 4 vertices give 128 bytes.
            var vertexBytes = vertices.Length * VertexPositionNormalTexture.Layout.VertexStride;
            // Pins the array so its address can be handed to the buffer for the initial upload.
            // Sizes are at least one byte so empty data still creates a buffer; then no data
            // pointer is passed, and pinning an empty array yields a null pointer anyway.
            fixed (VertexPositionNormalTexture* v = vertices)
                vertexBuffer = Buffer.New(device, new BufferDescription(Math.Max(1, vertexBytes), BufferFlags.VertexBuffer, GraphicsResourceUsage.Immutable),
                    BufferFlags.VertexBuffer, PixelFormat.None, vertexBytes > 0 ? (IntPtr)v : IntPtr.Zero);
            // Same for the indices at 4 bytes each; the true in the binding below marks them as
            // 32-bit.
            fixed (int* i = indices)
                indexBuffer = Buffer.New(device, new BufferDescription(Math.Max(1, indices.Length * sizeof(int)), BufferFlags.IndexBuffer, GraphicsResourceUsage.Immutable),
                    BufferFlags.IndexBuffer, PixelFormat.None, indices.Length > 0 ? (IntPtr)i : IntPtr.Zero);

            // An empty mesh has no points to bound, so it gets a default box, and the sphere is
            // derived from that box.
            var box = vertices.Length > 0 ? BoundingBox.FromPoints(Array.ConvertAll(vertices, x => x.Position)) : new BoundingBox();
            // DrawCount is the index count, so 6 indices draw 2 triangles.
            return new Mesh
            {
                Name = data.Name,
                Draw = new MeshDraw
                {
                    PrimitiveType = PrimitiveType.TriangleList,
                    DrawCount = indices.Length,
                    VertexBuffers = new[] { new VertexBufferBinding(vertexBuffer, VertexPositionNormalTexture.Layout, vertices.Length) },
                    IndexBuffer = new IndexBufferBinding(indexBuffer, true, indices.Length),
                },
                BoundingBox = box,
                BoundingSphere = BoundingSphere.FromBox(box),
            };
        }

        /// <summary>The bottom of a mesh of the given height anchored as asked.</summary>
        public static float Bottom(AnchorMode anchor, float height) => anchor switch
        {
            AnchorMode.Bottom => 0,
            AnchorMode.Top => -height,
            _ => -height / 2,
        };
    }
}
