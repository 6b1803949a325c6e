/*
 * Reads the data of a mesh back from the graphics device into bytes and turns it into text or
 * numbers on the CPU. GetIndices decodes an index buffer, and MeshToObject writes vertices and
 * then faces, calling GetIndices for the faces when the mesh has an index buffer. Several meshes
 * can be written into one file by feeding each call's Output and Next Vertex Index into the next
 * call's Input and First Vertex Index, which keeps the face numbers pointing at the right
 * vertices.
 */
using System;
using System.Globalization;
using System.Text;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>Reading back what a mesh draws: its indices, and its geometry as the text of an .obj file.</summary>
    public static class _Operations_
    {
        /// <summary>The indices of an index buffer binding (16 or 32 bits each), from its offset on; empty without one.</summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void GetIndices([VL.Core.Import.PinAttribute(Name = "Index Buffer")] IndexBufferBinding Index_Buffer_In, [VL.Core.Import.PinAttribute(Name = "Command List")] CommandList Command_List_In, [VL.Core.Import.PinAttribute(Name = "Indices")] out Spread<uint> Indices_Out)
        {
            // The builder starts empty, so a missing binding or buffer gives an empty spread, not
            // null.
            var builder = new SpreadBuilder<uint>();
            if (Index_Buffer_In?.Buffer != null)
            {
                var bytes = Index_Buffer_In.Buffer.GetData<byte>(Command_List_In);
                var size = Index_Buffer_In.Is32Bit ? 4 : 2;
                for (int i = 0; i < Index_Buffer_In.Count; i++)
                {
                    // Offset counts indices, not bytes; with Offset 3 and 16-bit indices, the
                    // first index is read at byte 6.
                    var offset = (Index_Buffer_In.Offset + i) * size;
                    // A Count reaching past the data stops here, giving a shorter spread instead
                    // of an out-of-range read.
                    if (offset + size > bytes.Length)
                        break;
                    // BitConverter reads in the machine's byte order, and 16-bit values are
                    // widened to uint.
                    builder.Add(size == 4 ? BitConverter.ToUInt32(bytes, offset) : BitConverter.ToUInt16(bytes, offset));
                }
            }
            Indices_Out = builder.ToSpread();
        }

        /// <summary>
        /// Appends the geometry of the mesh to the .obj text: a "v" line per vertex (transformed), a
        /// "vn" line per normal and a "vt" line per texture coordinate when asked for and present,
        /// then an "f" line per triangle. Vertices are numbered from First Vertex Index on; the index
        /// after the last vertex is handed out, for a next mesh in the same file.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        public static void MeshToObject(
            [VL.Core.Import.PinAttribute(Name = "Input")] StringBuilder Input_In,
            [VL.Core.Import.PinAttribute(Name = "Mesh")] Mesh Mesh_In,
            [VL.Core.Import.PinAttribute(Name = "First Vertex Index")] uint First_Vertex_Index_In,
            [VL.Core.Import.PinAttribute(Name = "Include Normals")] bool Include_Normals_In,
            [VL.Core.Import.PinAttribute(Name = "Include Texture Coordinates")] bool Include_Texture_Coordinates_In,
            [VL.Core.Import.PinAttribute(Name = "Graphics Context")] GraphicsContext Graphics_Context_In,
            [VL.Core.Import.PinAttribute(Name = "Transform")] Matrix Transform_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out StringBuilder Output_Out,
            [VL.Core.Import.PinAttribute(Name = "Next Vertex Index")] out uint Next_Vertex_Index_Out)
        {
            // A null input gets a fresh builder, so Output is never null.
            var text = Input_In ?? new StringBuilder();
            Output_Out = text;
            // This is set before any early return, so a mesh that writes nothing hands back First
            // Vertex Index unchanged and numbering carries on from there.
            Next_Vertex_Index_Out = First_Vertex_Index_In;
            var draw = Mesh_In?.Draw;
            // Only the first vertex buffer is read, so positions, normals and texture coordinates
            // must all sit in it.
            if (draw?.VertexBuffers is null || draw.VertexBuffers.Length == 0 || draw.VertexBuffers[0].Buffer is null)
                return;
            var binding = draw.VertexBuffers[0];
            var commandList = Graphics_Context_In?.CommandList;
            var bytes = binding.Buffer.GetData<byte>(commandList);
            var stride = binding.Stride;
            // Offsets are summed in declaration order with no gaps, and the first element of each
            // semantic wins. For example, POSITION and NORMAL as three floats each, then TEXCOORD,
            // give offsets 0, 12 and 24.
            int positionOffset = -1, normalOffset = -1, texcoordOffset = -1, offset = 0;
            foreach (var element in binding.Declaration.VertexElements)
            {
                var name = element.SemanticName;
                if (name == "POSITION" && positionOffset < 0) positionOffset = offset;
                else if (name == "NORMAL" && normalOffset < 0) normalOffset = offset;
                else if ((name == "TEXCOORD" || name == "TEXCOORD0") && texcoordOffset < 0) texcoordOffset = offset;
                offset += element.Format.SizeInBytes();
            }
            // Without a position or a stride, no line is written.
            if (positionOffset < 0 || stride <= 0)
                return;
            var normals = Include_Normals_In && normalOffset >= 0;
            var texcoords = Include_Texture_Coordinates_In && texcoordOffset >= 0;
            // The count is capped by the bytes after the binding's offset: Count 100, 1000 bytes,
            // offset 0 and stride 32 give 31 vertices.
            var count = Math.Min(binding.Count, (bytes.Length - binding.Offset) / stride);
            var invariant = CultureInfo.InvariantCulture;
            // Every component is read as a 32-bit float, three in a row at 4-byte steps for
            // positions and normals.
            float F(int at) => BitConverter.ToSingle(bytes, at);
            for (int i = 0; i < count; i++)
            {
                var vertex = binding.Offset + i * stride;
                // TransformCoordinate divides by the resulting w, so projective transforms also
                // work.
                var position = Vector3.TransformCoordinate(new Vector3(F(vertex + positionOffset), F(vertex + positionOffset + 4), F(vertex + positionOffset + 8)), Transform_In);
                // The invariant culture keeps a dot as the decimal sign whatever the system's
                // locale.
                text.Append(string.Format(invariant, "v {0} {1} {2}\r\n", position.X, position.Y, position.Z));
                if (normals)
                {
                    // TransformNormal leaves out translation; the result is renormalized after
                    // scaling, but a zero normal is left as it is to avoid dividing by zero.
                    var normal = Vector3.TransformNormal(new Vector3(F(vertex + normalOffset), F(vertex + normalOffset + 4), F(vertex + normalOffset + 8)), Transform_In);
                    if (normal.LengthSquared() > 0)
                        normal.Normalize();
                    text.Append(string.Format(invariant, "vn {0} {1} {2}\r\n", normal.X, normal.Y, normal.Z));
                }
                if (texcoords)
                    text.Append(string.Format(invariant, "vt {0} {1}\r\n", F(vertex + texcoordOffset), 1f - F(vertex + texcoordOffset + 4)));
            }

            // Triangles: by the index buffer when there is one, else three vertices after another.
            uint[] indices;
            if (draw.IndexBuffer != null)
            {
                // The indices are copied out of the spread into an array so that both branches
                // yield the same type.
                GetIndices(draw.IndexBuffer, commandList, out var spread);
                indices = new uint[spread.Count];
                for (int i = 0; i < indices.Length; i++)
                    indices[i] = spread[i];
            }
            else
            {
                // Without an index buffer, the vertices are used in order: 0, 1, 2 and so on.
                indices = new uint[count];
                for (int i = 0; i < count; i++)
                    indices[i] = (uint)i;
            }
            // One number serves for v, vt and vn, because each vertex wrote one line of each. With
            // First Vertex Index 1, index 4 and normals only, this gives "5//5".
            string Corner(uint index)
            {
                var vertexNumber = index + First_Vertex_Index_In;
                if (normals && texcoords) return vertexNumber + "/" + vertexNumber + "/" + vertexNumber;
                if (normals) return vertexNumber + "//" + vertexNumber;
                if (texcoords) return vertexNumber + "/" + vertexNumber;
                return vertexNumber.ToString(invariant);
            }
            // Undefined counts as a triangle list, and left-over indices are dropped: 7 indices
            // give 2 faces. Other primitive types write their vertices but no faces.
            if (draw.PrimitiveType == PrimitiveType.TriangleList || draw.PrimitiveType == PrimitiveType.Undefined)
                for (int i = 0; i + 2 < indices.Length; i += 3)
                    text.Append("f ").Append(Corner(indices[i])).Append(' ').Append(Corner(indices[i + 1])).Append(' ').Append(Corner(indices[i + 2])).Append("\r\n");
            else if (draw.PrimitiveType == PrimitiveType.TriangleStrip)
                for (int i = 0; i + 2 < indices.Length; i++)
                {
                    // Every second triangle of a strip is turned around to keep the winding.
                    var (firstCorner, secondCorner) = i % 2 == 0 ? (indices[i], indices[i + 1]) : (indices[i + 1], indices[i]);
                    // A strip of 0, 1, 2, 3 gives the faces 0 1 2 and then 2 1 3.
                    text.Append("f ").Append(Corner(firstCorner)).Append(' ').Append(Corner(secondCorner)).Append(' ').Append(Corner(indices[i + 2])).Append("\r\n");
                }
            // Only the written vertices are counted: First 1 with 24 vertices gives 25.
            Next_Vertex_Index_Out = First_Vertex_Index_In + (uint)count;
        }
    }
}
