/*
 * Turns a collection of vertices into bytes, uploads them into a new vertex buffer on each update,
 * and rebuilds the draw and bounds of one shared Mesh. ToBytes flattens the data by marshalling
 * each item. Update disposes the previous buffer before creating the next, so the builder holds at
 * most one buffer, and Dispose releases it. When no bounds are given, PositionBounds reads the
 * first three floats of each vertex from the same bytes.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Buffer = Stride.Graphics.Buffer;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// What the DynamicMesh nodes share: the vertices given are written into a vertex buffer of the
    /// app host's device, and one mesh draws them with the declaration and topology given. The
    /// bounds are those given, else those of the vertex positions.
    /// </summary>
    public sealed class DynamicMeshBuilder : IDisposable
    {
        /// <summary>
        /// The one buffer this builder owns; Update replaces it on every call and Dispose releases
        /// it.
        /// </summary>
        private Buffer vertexBuffer;

        /// <summary>
        /// The same Mesh instance is kept for the builder's whole lifetime; Update only swaps its
        /// Draw and bounds, so anyone holding this reference sees the new vertices.
        /// </summary>
        public Mesh Mesh { get; } = new Mesh { Draw = new MeshDraw() };

        /// <summary>The bytes of the vertices, one after the other as laid out in memory.</summary>
        public static byte[] ToBytes(object data)
        {
            // Null data gives no bytes, which Update turns into zero vertices and an empty list of
            // buffer bindings.
            if (data is null)
                return Array.Empty<byte>();
            // A byte array is taken as already laid out and returned as is, without a copy.
            if (data is byte[] bytes)
                return bytes;
            using var stream = new System.IO.MemoryStream();
            // Any other data must be enumerable or the cast throws. Each item is marshalled by its
            // own runtime type and written straight after the previous one, so three Vector4 items
            // give 3 × 16 = 48 bytes.
            foreach (var item in (IEnumerable)data)
            {
                var size = Marshal.SizeOf(item.GetType());
                var buffer = new byte[size];
                // Pinning keeps the array still while StructureToPtr writes to its address;
                // finally frees the handle even when marshalling throws.
                var handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                try
                {
                    Marshal.StructureToPtr(item, handle.AddrOfPinnedObject(), false);
                }
                finally
                {
                    handle.Free();
                }
                stream.Write(buffer, 0, size);
            }
            return stream.ToArray();
        }

        public void Update(VL.Core.NodeContext context, object data, bool dynamic, VertexDeclaration declaration, PrimitiveType topology, BoundingBox bounds, bool clear)
        {
            var bytes = clear ? Array.Empty<byte>() : ToBytes(data);
            var stride = declaration?.VertexStride ?? 0;
            // Only whole vertices count: 50 bytes with a stride of 16 give 3 vertices and the last
            // 2 bytes are not drawn. A null declaration gives stride 0 and so zero vertices.
            var vertexCount = stride > 0 ? bytes.Length / stride : 0;
            var draw = new MeshDraw { PrimitiveType = topology, DrawCount = vertexCount };
            // The old buffer is disposed even when usage is Dynamic, so every update allocates a
            // new GPU buffer sized to the current bytes.
            vertexBuffer?.Dispose();
            vertexBuffer = null;
            if (bytes.Length > 0)
            {
                var device = VL.Stride.Resources.GetDevice(context);
                var usage = dynamic ? GraphicsResourceUsage.Dynamic : GraphicsResourceUsage.Immutable;
                // The bytes are pinned so Buffer.New can read the initial contents from a fixed
                // address; the data is uploaded at creation for both usages.
                var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                try
                {
                    vertexBuffer = Buffer.New(device, new BufferDescription(bytes.Length, BufferFlags.VertexBuffer, usage, stride), BufferFlags.VertexBuffer, PixelFormat.None, handle.AddrOfPinnedObject());
                }
                finally
                {
                    handle.Free();
                }
                draw.VertexBuffers = new[] { new VertexBufferBinding(vertexBuffer, declaration, vertexCount) };
            }
            else
            {
                draw.VertexBuffers = Array.Empty<VertexBufferBinding>();
            }
            Mesh.Draw = draw;
            // A default box means none was given, and the positions decide instead. For example,
            // vertices at (0,0,0) and (2,1,-1) give a box from (0,0,-1) to (2,1,0). The sphere is
            // always derived from the chosen box.
            Mesh.BoundingBox = bounds != default ? bounds : PositionBounds(bytes, declaration, vertexCount);
            Mesh.BoundingSphere = BoundingSphere.FromBox(Mesh.BoundingBox);
        }

        /// <summary>The box around the positions (the first three floats of each vertex), a unit box when there are none.</summary>
        private static BoundingBox PositionBounds(byte[] bytes, VertexDeclaration declaration, int vertexCount)
        {
            // Falls back to a unit box around the origin when there are no vertices, the first
            // element is not POSITION, or a vertex is shorter than three floats. A null
            // declaration stops at the first test, because it already gave zero vertices.
            if (vertexCount == 0 || declaration.VertexElements.Length == 0 || declaration.VertexElements[0].SemanticName != "POSITION" || declaration.VertexStride < 12)
                return new BoundingBox(-Vector3.One * 0.5f, Vector3.One * 0.5f);
            // The extremes start inverted so the first position sets both min and max.
            var min = new Vector3(float.MaxValue);
            var max = new Vector3(float.MinValue);
            for (int i = 0; i < vertexCount; i++)
            {
                // The position is read from the start of each vertex, which is where the
                // first-element check above requires it to be.
                var offset = i * declaration.VertexStride;
                var position = new Vector3(BitConverter.ToSingle(bytes, offset), BitConverter.ToSingle(bytes, offset + 4), BitConverter.ToSingle(bytes, offset + 8));
                min = Vector3.Min(min, position);
                max = Vector3.Max(max, position);
            }
            return new BoundingBox(min, max);
        }

        /// <summary>
        /// Nulling the field makes a second Dispose, or a later Update, skip the already released
        /// buffer.
        /// </summary>
        public void Dispose()
        {
            vertexBuffer?.Dispose();
            vertexBuffer = null;
        }
    }
}
