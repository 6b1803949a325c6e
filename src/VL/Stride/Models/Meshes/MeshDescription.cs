/*
 * Reports a mesh's vertex layout, primitive type and index width through out parameters, and
 * recomputes them only when the input mesh changes. Update compares the input with the last one
 * seen, refreshes the cached fields when needed, and otherwise returns the stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Graphics;
using Stride.Rendering;

using VL.Lib.Collections;

namespace VL.Stride.Models.Meshes
{
    //- how to deal with 16 vs. 32bit indices?
    //- how to return different vertex declarations?
    //- why can there be multiple vertex buffers

    public class MeshDescription
    {
        Mesh cachedInput;
        /// <summary>
        /// Kept apart from cachedInput so that a first call with a null mesh still recomputes,
        /// because null would otherwise equal the initial null cache.
        /// </summary>
        bool isCached;
        Spread<string> cachedVertexDescription = Spread<string>.Empty;
        PrimitiveType cachedPrimitiveType;
        bool cachedIndexBufferIs32Bit;

        Spread<string> GetDescriptors(MeshDraw draw)
        {
            if (draw is null)
                return Spread<string>.Empty;

            // Yields one string per vertex buffer, joining each element's simplified semantic with
            // the slot count taken from its format name.
            return draw.VertexBuffers.Select(vb =>
                string.Join("", vb.Declaration.VertexElements.Select(v => v.SemanticAsText.Simplify() + v.Format.ToString().SlotCount()))).ToSpread();
        }

        public MeshDescription Update(
            Mesh Input,
            out Spread<string> Vertex_Description,
            out PrimitiveType Primitive_Type,
            out bool IndexBuffer_Is_32Bit)
        {
            if (!isCached || !EqualityComparer<Mesh>.Default.Equals(Input, cachedInput))
            {
                cachedInput = Input;
                isCached = true;
                if (Input != null && Input.Draw != null)
                {
                    var draw = Input.Draw;
                    cachedVertexDescription = GetDescriptors(Input.Draw);
                    cachedPrimitiveType = draw.PrimitiveType;
                    // A draw without an index buffer reports false.
                    cachedIndexBufferIs32Bit = draw.IndexBuffer != null && draw.IndexBuffer.Is32Bit;
                }
                else
                {
                    // A null mesh, or one without a draw, yields an empty description, the default
                    // primitive type and false.
                    cachedVertexDescription = Spread<string>.Empty;
                    cachedPrimitiveType = default;
                    cachedIndexBufferIs32Bit = false;
                }
            }
            Vertex_Description = cachedVertexDescription;
            Primitive_Type = cachedPrimitiveType;
            IndexBuffer_Is_32Bit = cachedIndexBufferIs32Bit;
            return this;
        }
    }
}
