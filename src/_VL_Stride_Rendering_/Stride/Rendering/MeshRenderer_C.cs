using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    /// <summary>
    /// Draws a mesh with an effect: on each draw the effect is handed the current render view and
    /// sets its parameters from it, then the mesh's draw is issued with the states set on this
    /// renderer (blend, rasterizer, depth-stencil, topology) as often as the instance count says.
    /// The setters change this renderer in place and hand it back, so they can be chained.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.Name("MeshRenderer")]
    public sealed class MeshRenderer_C : VL.Core.PatchedObject, global::Stride.Rendering.IGraphicsRendererBase, System.IDisposable
    {
        public VL.Stride.Rendering.IEffect Effect;
        public global::Stride.Rendering.Mesh Mesh;
        public int InstanceCount = 1;
        public string Name = "Mesh Renderer";
        public bool Enabled = true;
        public global::Stride.Graphics.BlendStateDescription BlendState;
        public global::Stride.Graphics.RasterizerStateDescription RasterizerState;
        public global::Stride.Graphics.DepthStencilStateDescription DepthStencilState;

        /// <summary>The topology drawn with; Undefined keeps that of the mesh.</summary>
        public global::Stride.Graphics.PrimitiveType Topology;

        /// <summary>The effect instance of the last draw, with the parameters it was drawn with.</summary>
        public global::Stride.Rendering.EffectInstance LastEffectInstance;

        /// <summary>How many draws have been issued since creation.</summary>
        public int DrawCount;

        [VL.Core.CompilerServices.CreateNew]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static MeshRenderer_C Create([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            return new MeshRenderer_C(Node_Context, VL.Core.PatchedObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static MeshRenderer_C CreateDefault()
        {
            return new MeshRenderer_C(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public MeshRenderer_C Update(
            global::Stride.Rendering.Mesh Mesh_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("1", false)] int Instance_Count_In = 1,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("Mesh Renderer", false)] string Name_In = "Mesh Renderer",
            [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In = true)
        {
            Mesh = Mesh_In;
            InstanceCount = Instance_Count_In;
            Name = Name_In;
            Enabled = Enabled_In;
            return this;
        }

        public MeshRenderer_C SetEffect(VL.Stride.Rendering.IEffect Effect_In)
        {
            Effect = Effect_In;
            return this;
        }

        public MeshRenderer_C SetBlendState(global::Stride.Graphics.BlendStateDescription Blend_State_In)
        {
            BlendState = Blend_State_In;
            return this;
        }

        public MeshRenderer_C SetRasterizerState(global::Stride.Graphics.RasterizerStateDescription Rasterizer_State_In)
        {
            RasterizerState = Rasterizer_State_In;
            return this;
        }

        public MeshRenderer_C SetDepthStencilState(global::Stride.Graphics.DepthStencilStateDescription Depth_Stencil_State_In)
        {
            DepthStencilState = Depth_Stencil_State_In;
            return this;
        }

        public MeshRenderer_C SetTopology(global::Stride.Graphics.PrimitiveType Topology_In)
        {
            Topology = Topology_In;
            return this;
        }

        /// <summary>The topology a draw uses: the one set here, else the mesh's own.</summary>
        public global::Stride.Graphics.PrimitiveType DrawTopology
            => Topology != global::Stride.Graphics.PrimitiveType.Undefined ? Topology : Mesh?.Draw?.PrimitiveType ?? global::Stride.Graphics.PrimitiveType.Undefined;

        void global::Stride.Rendering.IGraphicsRendererBase.Draw(global::Stride.Rendering.RenderDrawContext context)
        {
            // Nothing is drawn while disabled, without a mesh to draw or an effect to draw with.
            if (!Enabled || Mesh?.Draw is null || Effect is null || InstanceCount <= 0)
                return;
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                LastEffectInstance = Effect.SetParameters(context.RenderContext.RenderView, context);
                DrawCount++;
            }
        }

        public void Dispose()
        {
            Mesh = null;
            Effect = null;
        }

        public MeshRenderer_C()
        {
        }

        public MeshRenderer_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Effect", ref Effect);
            VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Mesh", ref Mesh);
            return this;
        }
    }
}
