/*
 * Draws a list of boxes as one renderer group, each box placed by a world matrix and tagged with
 * an axis. A renderer and shader pair is created lazily the first time a box index is reached and
 * kept for later calls, so a steady box count reuses the same nodes. Pairs beyond the current
 * count are kept but left out of the output. Each call writes each box's color and world matrix
 * into its shader, binds the resulting effect with the shared box mesh, and replaces the group's
 * contents.
 */
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.AppServices;
using VL.Core;
using VL.Lib.Collections;
using VL.Stride.Rendering;
using _VL_Stride_Rendering_.Stride.Rendering;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// Draws the handles of a rotation or scale manipulator as boxes in constant colors, one mesh
    /// renderer per box, each box in the color of its axis (idle or active).
    /// </summary>
    internal sealed class HandleRenderers
    {
        private readonly NodeContext nodeContext;
        private readonly IVLNode boxMesh;
        /// <summary>
        /// Grows to the largest box count ever drawn; the pair at index i always serves box i.
        /// </summary>
        private readonly List<(MeshRenderer_C Renderer, IVLNode Shader)> renderers = new List<(MeshRenderer_C, IVLNode)>();
        /// <summary>
        /// The same group instance is returned from every Draw, filled with that call's renderers.
        /// </summary>
        private readonly GraphicsRendererGroup group = new GraphicsRendererGroup();

        public HandleRenderers(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
            boxMesh = CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "HandleBoxMesh"), "BoxMesh", "Stride.Models.Meshes");
        }

        /// <summary>The boxes (unit box placed by its world matrix) of the axes given, active ones in the active color.</summary>
        public IGraphicsRendererBase Draw(Colors_R colors, IReadOnlyList<(Matrix World, int Axis)> boxes, int activeAxis)
        {
            // Colors_R gives two per-axis color lists, one for idle handles and one for the active
            // handle.
            colors.Axis(out var idle, out var active);
            CompilationHelper.ReadPin(boxMesh.Outputs[0], out Mesh mesh);
            var output = new List<IGraphicsRendererBase>();
            for (int i = 0; i < boxes.Count; i++)
            {
                if (renderers.Count <= i)
                {
                    var renderer = MeshRenderer_C.Create(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "HandleRenderer"));
                    // Alpha blending is set once, when the renderer is made.
                    _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.AlphaBlend(out BlendStateDescription blend);
                    renderer = renderer.SetBlendState(blend);
                    renderers.Add((renderer, CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "HandleShader"), "ConstantColorShader", "Stride.Rendering.DrawShaders")));
                }
                var (r, shader) = renderers[i];
                var axis = boxes[i].Axis;
                var colorsOfState = axis == activeAxis ? active : idle;
                // An axis past the end of the color list draws white. For example, a list of two
                // colors leaves axis 2 white.
                var color = colorsOfState.Count > axis ? colorsOfState[axis] : Color4.White;
                var world = boxes[i].World;
                CompilationHelper.WritePin(shader.Inputs[0], ref color);
                CompilationHelper.WritePin(shader.Inputs[1], ref world);
                CompilationHelper.ReadPin(shader.Outputs[0], out IEffect effect);
                output.Add(r.SetEffect(effect).Update(mesh, 1, "Mesh Renderer", true));
            }
            group.Update(output);
            return group;
        }
    }
}
