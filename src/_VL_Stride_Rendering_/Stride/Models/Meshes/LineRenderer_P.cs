/*
 * Packs each position and its colour into one Vector4, feeds these to an owned DynamicMesh_P as a
 * line strip with the Pos4 declaration, and passes the mesh, with the WColor shader's effect, to
 * an owned MeshRenderer_C set up for alpha blending. Only Create builds these four parts. After
 * CreateDefault they are null, and Update just outputs the null renderer. Each Update rebuilds the
 * vertex buffer and reapplies the states, and Dispose releases the shader, mesh and renderer.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    /// <summary>
    /// Draws a line strip through the positions, each vertex in its colour (the last colour repeats
    /// when there are fewer colours than positions), with the transformation, rasterizer and depth
    /// stencil states given. Like the ray renderer it packs the colour into the vertices' W and draws
    /// with the WColor shader.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("LineRenderer")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class LineRenderer_P : PatchedObject<LineRenderer_P>, IDisposable
    {
        /// <summary>
        /// Shader node: its first input takes the transformation and its first output gives the
        /// effect.
        /// </summary>
        private IVLNode shader;
        private DynamicMesh_P mesh;
        private global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4_P declaration;
        private _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer;

        public static LineRenderer_P Create(NodeContext Node_Context)
        {
            var node = new LineRenderer_P(Node_Context, NewIdentity());
            // Each owned node gets its own sub-context under this node's context.
            node.shader = VL.AppServices.CompilationHelper.CreateNodeById(Node_Context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "LineRendererShader"), "WColorShader", "Stride.Rendering.DrawShaders");
            node.mesh = DynamicMesh_P.Create(Node_Context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "LineRendererMesh"));
            node.declaration = global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Pos4_P.Create(Node_Context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "LineRendererDeclaration"));
            node.renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(Node_Context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "LineRendererRenderer"));
            // Alpha blending is set once at creation; Update only changes the effect, rasterizer
            // and depth-stencil states.
            global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.AlphaBlend(out global::Stride.Graphics.BlendStateDescription blend);
            node.renderer = node.renderer.SetBlendState(blend);
            return node;
        }

        public static LineRenderer_P CreateDefault() => new LineRenderer_P(NodeContext.Default, NewIdentity());

        public LineRenderer_P Update(global::Stride.Core.Mathematics.Matrix Transformation_In,
            IReadOnlyList<global::Stride.Core.Mathematics.Vector3> Positions_In, IReadOnlyList<global::Stride.Core.Mathematics.Color4> Colors_In,
            global::Stride.Graphics.RasterizerStateDescription Rasterizer_State_In, global::Stride.Graphics.DepthStencilStateDescription Depth_Stencil_State_In,
            bool Enabled_In, out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            // The output is set before the null check, so a node made by CreateDefault still fills
            // it, with null.
            Output_Out = renderer;
            if (renderer == null)
                return this;
            var transformation = Transformation_In;
            // The transformation is applied by the shader rather than baked into the positions.
            VL.AppServices.CompilationHelper.WritePin(shader.Inputs[0], ref transformation);
            VL.AppServices.CompilationHelper.ReadPin(shader.Outputs[0], out VL.Stride.Rendering.IEffect effect);
            var builder = new SpreadBuilder<global::Stride.Core.Mathematics.Vector4>();
            var count = Positions_In?.Count ?? 0;
            var colorCount = Colors_In?.Count ?? 0;
            for (int i = 0; i < count; i++)
            {
                // With 5 positions and 2 colours, vertex 0 takes colour 0 and vertices 1 to 4 take
                // colour 1; with no colours every vertex is opaque white.
                var color = colorCount == 0 ? new global::Stride.Core.Mathematics.Color4(1, 1, 1, 1) : Colors_In[Math.Min(i, colorCount - 1)];
                builder.Add(new global::Stride.Core.Mathematics.Vector4(Positions_In[i], GeometryUtils._Operations_.PackColor(color)));
            }
            declaration = declaration.Update(out var vertexDeclaration);
            // Requests a dynamic buffer, bounds computed by the builder, and no clearing.
            mesh = mesh.Update<Spread<global::Stride.Core.Mathematics.Vector4>, _VL_Stride_Rendering_.__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(
                builder.ToSpread(), true, vertexDeclaration, global::Stride.Graphics.PrimitiveType.LineStrip, default, false);
            mesh = mesh.GetMesh(out var lineMesh);
            // Drawing is enabled only with at least two points, since a strip of one point has no
            // segment.
            renderer = renderer.SetEffect(effect).SetRasterizerState(Rasterizer_State_In).SetDepthStencilState(Depth_Stencil_State_In)
                .Update(lineMesh, 1, "Line Renderer", Enabled_In && count > 1);
            Output_Out = renderer;
            return this;
        }

        public void Dispose()
        {
            // Disposes the owned shader, mesh and renderer; the mesh and renderer are reached only
            // when they implement IDisposable.
            shader?.Dispose();
            (mesh as IDisposable)?.Dispose();
            (renderer as IDisposable)?.Dispose();
        }

        public LineRenderer_P() { }

        public LineRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
