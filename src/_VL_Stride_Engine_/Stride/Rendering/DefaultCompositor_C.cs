using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>
    /// The compositor of a scene window. Its scene renderer, each frame: updates the scene instance (so
    /// the frame reaches the scene's entities), hands the window's input to the scene's input source
    /// components, clears while asked to, draws the renderers the entities carry (render components in
    /// the render group mask) through the camera, the viewport settings if any, and then the additional
    /// scene renderers. It keeps the post effects and the scene settings given.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("DefaultCompositor")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class DefaultCompositor_C : SceneRendererSettings<DefaultCompositor_C>
    {
        private readonly SceneRenderer renderer = new SceneRenderer();

        public global::Stride.Engine.SceneInstance Scene => renderer.Scene;
        public global::Stride.Engine.Entity Camera => renderer.Camera;
        public global::Stride.Rendering.Compositing.ClearRenderer Clear => renderer.Clear;
        public global::Stride.Rendering.RenderGroupMask RenderGroupMask => renderer.Mask;
        public string ModelEffectName { get; private set; }
        public global::VL.Stride.Rendering.ViewportSettings ViewportSettings => renderer.Viewports;

        public static DefaultCompositor_C Create(NodeContext Node_Context) => new DefaultCompositor_C(Node_Context, NewIdentity());

        public static DefaultCompositor_C CreateDefault() => new DefaultCompositor_C(NodeContext.Default, NewIdentity());

        /// <summary>
        /// Takes this frame's scene, camera and settings; without given post effects the default ones
        /// (when enabled) are used: none of the stand-in's effects run, so none are made up here.
        /// </summary>
        public DefaultCompositor_C Update(global::Stride.Engine.SceneInstance Scene_In, global::Stride.Engine.Entity Camera_In, bool Clear_In,
            global::Stride.Core.Mathematics.Color4 Clear_Color_In, global::Stride.Rendering.Images.IPostProcessingEffects Post_Effects_In,
            bool Enable_Default_Post_Effects_In, global::Stride.Rendering.RenderGroupMask Render_Group_Mask_In,
            global::VL.Stride.Engine.EntityUtils.IEditMode Edit_Mode_In, string Model_Effect_Name_In,
            VL.Lib.Collections.Spread<IAdditionalSceneRenderer_I> Additional_Scene_Renderers_In,
            out global::Stride.Rendering.Compositing.ISceneRenderer Scene_Renderer_Out)
        {
            renderer.Scene = Scene_In;
            renderer.Camera = Camera_In;
            renderer.Clear.Enabled = Clear_In;
            renderer.Clear.Color = Clear_Color_In;
            renderer.Mask = Render_Group_Mask_In;
            PostEffects = Post_Effects_In;
            ModelEffectName = Model_Effect_Name_In;
            renderer.Additional.Clear();
            if (Additional_Scene_Renderers_In != null)
            {
                foreach (var additional in Additional_Scene_Renderers_In)
                {
                    global::Stride.Rendering.Compositing.ISceneRenderer sceneRenderer = null;
                    additional?.GetSceneRenderer(out sceneRenderer);
                    if (sceneRenderer != null)
                        renderer.Additional.Add(sceneRenderer);
                }
            }
            Scene_Renderer_Out = renderer;
            return this;
        }

        public DefaultCompositor_C SetViewportSettings(global::VL.Stride.Rendering.ViewportSettings Viewport_Settings_In)
        {
            renderer.Viewports = Viewport_Settings_In;
            return this;
        }

        public DefaultCompositor_C() { }

        public DefaultCompositor_C(NodeContext context, uint identity) : base(context, identity) { }

        private sealed class SceneRenderer : global::Stride.Rendering.Compositing.SceneRendererBase
        {
            private readonly global::Stride.Rendering.Compositing.SceneExternalCameraRenderer cameraRenderer = new();

            public global::Stride.Engine.SceneInstance Scene;
            public global::Stride.Engine.Entity Camera;
            public global::Stride.Rendering.RenderGroupMask Mask = global::Stride.Rendering.RenderGroupMask.All;
            public global::VL.Stride.Rendering.ViewportSettings Viewports;
            public readonly List<global::Stride.Rendering.Compositing.ISceneRenderer> Additional = new();
            public readonly global::Stride.Rendering.Compositing.ClearRenderer Clear = new();

            protected override void DrawCore(global::Stride.Rendering.RenderDrawContext context)
            {
                var input = global::VL.Stride.Input.InputExtensions.GetWindowInputSource(context.RenderContext);
                var entities = new List<global::Stride.Engine.Entity>();
                if (Scene != null)
                {
                    Scene.Update();
                    entities.AddRange(global::Stride.Engine.SceneInstance.Collect(Scene.RootScene));
                    foreach (var entity in entities)
                        foreach (var component in entity.Components)
                            if (component is global::VL.Stride.Input.InputSourceComponent inputComponent && component is not global::VL.Stride.Input.CameraInputSourceComponent)
                                inputComponent.InputSource = input;
                }
                CameraSceneDrawing.Draw(context, cameraRenderer, Camera, input, Clear, new EntityRenderers(entities, Mask));
                if (Viewports != null)
                {
                    Viewports.RenderInfo ??= new global::VL.Stride.Rendering.ViewportRenderInfo();
                    Viewports.Draw(context);
                }
                foreach (var additional in Additional)
                    additional.Draw(context);
            }
        }

        /// <summary>Draws the renderers of the entities' render components, stage by stage, those in the mask and enabled.</summary>
        private sealed class EntityRenderers : global::Stride.Rendering.Compositing.ISceneRenderer
        {
            private readonly List<global::Stride.Engine.Entity> entities;
            private readonly global::Stride.Rendering.RenderGroupMask mask;

            public EntityRenderers(List<global::Stride.Engine.Entity> entities, global::Stride.Rendering.RenderGroupMask mask)
            {
                this.entities = entities;
                this.mask = mask;
            }

            public void Draw(global::Stride.Rendering.RenderDrawContext context)
            {
                foreach (global::VL.Stride.Rendering.DrawerRenderStage stage in Enum.GetValues(typeof(global::VL.Stride.Rendering.DrawerRenderStage)))
                    foreach (var entity in entities)
                        foreach (var component in entity.Components)
                            if (component is global::VL.Stride.Rendering.EntityRendererComponent r && r.Enabled && r.RenderStage == stage
                                && ((uint)mask & (1u << (int)r.RenderGroup)) != 0)
                                r.Renderer?.Draw(context);
            }
        }
    }
}
