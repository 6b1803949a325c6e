/*
 * Each Update compares whether a texture is present, the sampler and the sample mode with the
 * values stored at the last build, and rebuilds the shader graph through BuildGraph when they
 * differ. It then pushes the per-frame texture, transformation and color into the graph's input
 * nodes, lets DrawFXGraph turn the position and pixel color variables into an effect, and reads a
 * plane mesh from an inner PlaneMesh node. Finally it hands mesh, effect and states to the
 * MeshRenderer, which is also the output. Create must make the renderer, the mesh node and the
 * graph node before the first Update. Because graphInputs starts null, that first Update always
 * builds the graph before its input fields are written.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Stride.Shaders.ShaderFX;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering
{
    /// <summary>
    /// Draws a texture over the whole target: a plane that covers the view, the texture sampled at its texture
    /// coordinates moved by the texture transformation and multiplied by the color (the color alone without a
    /// texture). The shader graph is built again only when the texture comes or goes, or the sampler or the
    /// sample mode change; texture, color and transformation reach its parameters every frame.
    /// </summary>
    [Serializable]
    [global::VL.Core.Import.NameAttribute("FullscreenQuadRenderer")]
    [global::VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class FullscreenQuadRenderer_P : PatchedObject<FullscreenQuadRenderer_P>, IDisposable
    {
        /// <summary>
        /// A size of 2 on each axis matches the -1..1 extent of clip space, which lets the
        /// positions pass through BuildGraph untransformed.
        /// </summary>
        public static Vector2 PlaneSize = new Vector2(2, 2);
        /// <summary>
        /// Passed to the renderer's Update as its name on every frame.
        /// </summary>
        public static string RendererName = "Fullscreen Quad";

        public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
        public IVLNode PlaneMeshNode;
        public ShaderFX.DrawFXGraph DrawFxGraph;
        public DeclTexture TextureDecl;
        public InputValue<Matrix> TextureTransform;
        public InputValue<Vector4> Color;
        public SetVar<Vector4> Position;
        public SetVar<Vector4> PixelColor;
        (bool HasTexture, DeclSampler Sampler, SampleMode Mode)? graphInputs;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static FullscreenQuadRenderer_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            var @this = new FullscreenQuadRenderer_P(Node_Context, NewIdentity());
            @this.Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "FullscreenQuadRenderer.Renderer"));
            @this.PlaneMeshNode = global::VL.AppServices.CompilationHelper.CreateNodeById(Node_Context, "PlaneMesh", "Stride.Models.Meshes");
            @this.DrawFxGraph = ShaderFX.DrawFXGraph.Create(Node_Context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "FullscreenQuadRenderer.DrawFXGraph"));
            return @this;
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static FullscreenQuadRenderer_P CreateDefault() => Create(NodeContext.CurrentRoot);

        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public FullscreenQuadRenderer_P Update(
            [global::VL.Core.Import.PinAttribute(Name = "Texture Transformation")] Matrix Texture_Transformation_In,
            [global::VL.Core.Import.PinAttribute(Name = "Texture")] Texture Texture_In,
            [global::VL.Core.Import.PinAttribute(Name = "Sampler")] DeclSampler Sampler_In,
            [global::VL.Core.Import.PinAttribute(Name = "Sample Mode")] SampleMode Sample_Mode_In,
            [global::VL.Core.Import.PinAttribute(Name = "Blend State")] BlendStateDescription Blend_State_In,
            [global::VL.Core.Import.PinAttribute(Name = "Color")] Color4 Color_In,
            [global::VL.Core.Import.PinAttribute(Name = "Rasterizer State")] RasterizerStateDescription Rasterizer_State_In,
            [global::VL.Core.Import.PinAttribute(Name = "Depth Stencil State")] DepthStencilStateDescription Depth_Stencil_State_In,
            [global::VL.Core.Import.PinAttribute(Name = "Output")] out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            // Only whether a texture is present enters the key, not which texture. Swapping one
            // texture for another therefore keeps the graph and only changes TextureDecl.Resource,
            // while going from null to a texture, or back, forces a rebuild.
            var inputs = (Texture_In != null, Sampler_In, Sample_Mode_In);
            // On the first call graphInputs is still null, so the comparison differs and the graph
            // is built.
            if (graphInputs != inputs)
            {
                // A rebuild replaces TextureDecl, TextureTransform, Color, Position and PixelColor
                // with new objects. For that reason the writes below must come after it; otherwise
                // they would land in the nodes of the previous graph.
                BuildGraph(inputs.Item1, Sampler_In, Sample_Mode_In);
                graphInputs = inputs;
            }
            // BuildGraph creates the declaration even without a texture, but in that case the
            // graph does not sample it, so a null written here is never read.
            TextureDecl.Resource = Texture_In;
            TextureTransform.Input = Texture_Transformation_In;
            // The cast turns the Color4 into a Vector4 in R, G, B, A order, the layout the graph's
            // color input uses.
            Color.Input = (Vector4)Color_In;

            // Position and PixelColor are the two roots the effect is generated from, and the
            // transformation given is the identity. The second output is not used here.
            DrawFxGraph = DrawFxGraph.Update(Matrix.Identity, Position, PixelColor, out var effect, out _);

            // The static is copied to a local before being passed by ref, so the pin write cannot
            // change PlaneSize for every instance.
            var size = PlaneSize;
            global::VL.AppServices.CompilationHelper.WritePin(PlaneMeshNode.Inputs[0], ref size);
            // The node must be updated between writing the size and reading the mesh, so that the
            // mesh reflects the size just written.
            PlaneMeshNode.Update();
            global::VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(PlaneMeshNode.Outputs[0], out var mesh);

            // Effect and states are set before Update, which draws with the mesh. The renderer
            // returned by the chain is stored back in the field and is the same object given out
            // as Output.
            Renderer = Renderer.SetEffect(effect)
                .SetBlendState(Blend_State_In)
                .SetRasterizerState(Rasterizer_State_In)
                .SetDepthStencilState(Depth_Stencil_State_In)
                .Update(mesh, 1, RendererName);
            Output_Out = Renderer;
            return this;
        }

        // The plane spans the view, so its positions go to the output as they are. The texture coordinates are
        // moved as a point by the texture transformation.
        void BuildGraph(bool hasTexture, DeclSampler sampler, SampleMode mode)
        {
            // Every build makes fresh inputs, starting from the identity transform and white
            // (Vector4.One). Update overwrites these with the pin values right after the build.
            TextureDecl = new DeclTexture("PerMaterial");
            TextureTransform = new InputValue<Matrix>(null, "PerMaterial") { Input = Matrix.Identity };
            Color = new InputValue<Vector4>(null, "PerMaterial") { Input = Vector4.One };
            // The vertex position stream is read as it is and goes to DrawFXGraph without any
            // transform.
            Position = ShaderFXUtils.Semantic<Vector4>("POSITION");
            IComputeValue<Vector4> color = Color;
            if (hasTexture)
            {
                var texCoord = new GetVar<Vector2>(ShaderFXUtils.Semantic<Vector2>(ShaderFXUtils.GetTexCoordSemantic(global::Stride.Rendering.Materials.TextureCoordinate.Texcoord0)));
                // The texture coordinate (u, v) becomes float4(u, v, 0, 1). The w of 1 lets the
                // translation part of the matrix act, as it does on a point. For example, (0.5,
                // 0.25) with a translation of (0.1, 0) becomes (0.6, 0.25, 0, 1), and xy then
                // gives (0.6, 0.25).
                var point = new MultiInputOperation<Vector4>("float4", new[] { new ShaderInput(texCoord, "TexCoord") }, true, new object[] { 0f, 1f });
                var transformed = new GetMember<Vector4, Vector2>(new Transform<Matrix, Vector4>("Transform", point, TextureTransform), "xy");
                var sampled = new SampleTexture<Vector4>(TextureDecl, sampler, transformed, null, false, false, mode);
                // The sampled color is multiplied by the color input, which tints it. For example,
                // a sample of (1, 0.5, 0, 1) times a color of (1, 1, 1, 0.5) gives (1, 0.5, 0,
                // 0.5).
                color = new BinaryOperation<Vector4>("Multiply", sampled, Color);
            }
            // Without a texture, color is still the Color input itself, so the pixel color is that
            // plain color.
            PixelColor = ShaderFXUtils.DeclAndSetVar("Color", color);
        }

        public void Dispose()
        {
            (PlaneMeshNode as IDisposable)?.Dispose();
            (DrawFxGraph as IDisposable)?.Dispose();
        }

        public FullscreenQuadRenderer_P() { }

        public FullscreenQuadRenderer_P(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// The node is never copied: __With__ ignores the values and returns the same instance.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;

        /// <summary>
        /// Only Renderer and DrawFxGraph can be read by name; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch
        {
            nameof(Renderer) => Renderer,
            nameof(DrawFxGraph) => DrawFxGraph,
            _ => null,
        };
    }
}
