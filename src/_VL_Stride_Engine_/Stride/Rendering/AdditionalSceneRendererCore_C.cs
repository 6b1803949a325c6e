/*
 * Holds one nested SceneRenderer, whose fields Update and SetMultiviewSettings fill, and hands
 * that same object out through GetSceneRenderer. When a DefaultCompositor_C draws, it sets that
 * renderer's Scene to its own entity drawer just before drawing it. So the entities come from the
 * main scene, while the camera, input, clear and target come from this node. Drawing switches to
 * Target, runs the shared CameraSceneDrawing steps with a Drawer that draws the scene and then the
 * multiview settings, and then restores the previous render target.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>
    /// What an additional scene window or texture draws each frame: into its target, it hands the
    /// target's input to the camera's CameraInputSourceComponent, clears while asked to, and draws the
    /// scene entities that the compositor drawing it hands it, then the multiview settings (if any),
    /// with the camera's view; then it sets back the render target it found. It keeps the scene settings
    /// given (render stages, post effects, light shafts, VR, subsurface scattering, MSAA, depth binding).
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("AdditionalSceneRendererCore")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class AdditionalSceneRendererCore_C : SceneRendererSettings<AdditionalSceneRendererCore_C>
    {
        /// <summary>
        /// Created once per node, so each update changes the same object that the compositor holds.
        /// The read-only properties above read their values back from it.
        /// </summary>
        private readonly SceneRenderer renderer = new SceneRenderer();

        public global::Stride.Engine.Entity Camera => renderer.Camera;
        public bool Clear => renderer.Clear.Enabled;
        public global::Stride.Core.Mathematics.Color4 ClearColor => renderer.Clear.Color;
        public global::Stride.Input.IInputSource InputSource => renderer.InputSource;
        public global::Stride.Graphics.Texture Target => renderer.Target;
        public RenderStages_C RenderStages { get; private set; }
        public global::VL.Stride.Rendering.ViewportSettings MultiviewSettings => renderer.Multiview;

        /// <summary>
        /// Create uses the node's context; CreateDefault uses NodeContext.Default. Both get a fresh
        /// identity.
        /// </summary>
        public static AdditionalSceneRendererCore_C Create(NodeContext Node_Context) => new AdditionalSceneRendererCore_C(Node_Context, NewIdentity());

        public static AdditionalSceneRendererCore_C CreateDefault() => new AdditionalSceneRendererCore_C(NodeContext.Default, NewIdentity());

        /// <summary>
        /// Writes into the renderer's fields, which the next draw reads. A null Target means the
        /// scene is drawn into whatever render target is current when the compositor calls it.
        /// </summary>
        public AdditionalSceneRendererCore_C Update(global::Stride.Engine.Entity Camera_In, bool Clear_In, global::Stride.Core.Mathematics.Color4 Clear_Color_In,
            global::Stride.Rendering.Images.IPostProcessingEffects Post_Effects_In, global::Stride.Input.IInputSource Input_Source_In, global::Stride.Graphics.Texture Target_In)
        {
            renderer.Camera = Camera_In;
            renderer.Clear.Enabled = Clear_In;
            renderer.Clear.Color = Clear_Color_In;
            renderer.InputSource = Input_Source_In;
            renderer.Target = Target_In;
            // Post effects are kept on the settings base class, not on the renderer.
            PostEffects = Post_Effects_In;
            return this;
        }

        public AdditionalSceneRendererCore_C SetRenderStages(RenderStages_C Render_Stages_In)
        {
            RenderStages = Render_Stages_In;
            return this;
        }

        public AdditionalSceneRendererCore_C SetMultiviewSettings(global::VL.Stride.Rendering.ViewportSettings Viewport_Settings_In)
        {
            // A null value makes the Drawer skip the multiview step.
            renderer.Multiview = Viewport_Settings_In;
            return this;
        }

        /// <summary>The renderer drawing a frame with the values of the last update.</summary>
        public AdditionalSceneRendererCore_C GetSceneRenderer(out global::Stride.Rendering.Compositing.ISceneRenderer Output_Out)
        {
            // Always the same renderer instance, so a compositor that took it once sees every
            // later update without asking again.
            Output_Out = renderer;
            return this;
        }

        public AdditionalSceneRendererCore_C() { }

        public AdditionalSceneRendererCore_C(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Internal, not private, so that DefaultCompositor_C can recognise it by type and set
        /// Scene on it before each draw.
        /// </summary>
        internal sealed class SceneRenderer : global::Stride.Rendering.Compositing.SceneRendererBase
        {
            /// <summary>
            /// Reused every frame; CameraSceneDrawing replaces its ExternalCamera and Child on each
            /// call.
            /// </summary>
            private readonly global::Stride.Rendering.Compositing.SceneExternalCameraRenderer cameraRenderer = new();

            public global::Stride.Engine.Entity Camera;
            public global::Stride.Input.IInputSource InputSource;
            public global::Stride.Graphics.Texture Target;
            public global::VL.Stride.Rendering.ViewportSettings Multiview;
            /// <summary>The scene entities drawn, as the compositor drawing this hands them.</summary>
            public global::Stride.Rendering.Compositing.ISceneRenderer Scene;
            /// <summary>
            /// Starts disabled, unlike the compositor's ClearRenderer; Update sets Enabled from the
            /// Clear pin each frame.
            /// </summary>
            public readonly global::Stride.Rendering.Compositing.ClearRenderer Clear = new() { Enabled = false };

            protected override void DrawCore(global::Stride.Rendering.RenderDrawContext context)
            {
                var commandList = context.CommandList;
                // Captured before switching, so the target that was current can be set back once
                // this renderer has drawn.
                var found = commandList?.RenderTarget;
                // Switches only when both a target and a command list exist. The current
                // depth-stencil buffer is kept with the new colour target.
                if (Target != null && commandList != null)
                    commandList.SetRenderTargetAndViewport(commandList.DepthStencilBuffer, Target);
                // A new Drawer each frame captures this frame's Scene and Multiview. If no
                // compositor has set Scene, only the multiview settings are drawn.
                CameraSceneDrawing.Draw(context, cameraRenderer, Camera, InputSource, Clear, new Drawer(Scene, Multiview));
                // Same condition as the switch above, so the target is restored only if it was
                // changed.
                if (Target != null && commandList != null)
                    commandList.SetRenderTargetAndViewport(commandList.DepthStencilBuffer, found);
            }
        }

        /// <summary>
        /// Child of the camera renderer: draws the compositor's entities first, then the multiview
        /// settings, skipping whichever is null.
        /// </summary>
        private sealed class Drawer : global::Stride.Rendering.Compositing.ISceneRenderer
        {
            private readonly global::Stride.Rendering.Compositing.ISceneRenderer scene;
            /// <summary>
            /// Typed as the base renderer interface because only its Draw is called; the
            /// ViewportSettings passed in is stored through it.
            /// </summary>
            private readonly global::Stride.Rendering.IGraphicsRendererBase multiview;

            public Drawer(global::Stride.Rendering.Compositing.ISceneRenderer scene, global::Stride.Rendering.IGraphicsRendererBase multiview)
            {
                this.scene = scene;
                this.multiview = multiview;
            }

            public void Draw(global::Stride.Rendering.RenderDrawContext context)
            {
                scene?.Draw(context);
                multiview?.Draw(context);
            }
        }
    }
}
