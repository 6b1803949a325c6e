using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>
    /// The compositor of a scene window. Its scene renderer, each frame: updates the scene instance (so
    /// the frame reaches the scene's entities), hands the window's input to the scene's input source
    /// components, clears while asked to, draws the renderers the entities carry (render components in
    /// the render group mask) through the camera and after them those of the enabled edit mode's scene
    /// (its gizmos), the viewport settings if any, and then the additional scene renderers, which draw
    /// the same entities through their own cameras. It keeps the post effects and the scene settings given.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("DefaultCompositor")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class DefaultCompositor_C : SceneRendererSettings<DefaultCompositor_C>
    {
        private readonly SceneRenderer renderer = new SceneRenderer();
        private PostFX_C defaultPostEffects;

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
        /// (those of a PostFX node, with its default tone map) are used while enabled. An enabled edit mode
        /// is updated with the scene and camera; the scene it outputs is drawn after the scene.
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
            PostEffects = Post_Effects_In ?? (Enable_Default_Post_Effects_In ? DefaultPostEffects() : null);
            renderer.Gizmos = null;
            if (Edit_Mode_In is global::_VL_Stride_Engine_.Stride.Input.EditMode_C editMode && editMode.Enabled)
            {
                editMode.Update(Scene_In, Camera_In, 1f, out var gizmos, out _);
                renderer.Gizmos = gizmos;
            }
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

        private global::Stride.Rendering.Images.IPostProcessingEffects DefaultPostEffects()
        {
            defaultPostEffects ??= PostFX_C.Create(__GetContext__().CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "DefaultPostEffects"));
            defaultPostEffects.Update(out var effects);
            return effects;
        }

        public override void Dispose() => defaultPostEffects?.Dispose();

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
            public global::Stride.Engine.SceneInstance Gizmos;
            public global::Stride.Engine.Entity Camera;
            public global::Stride.Rendering.RenderGroupMask Mask = global::Stride.Rendering.RenderGroupMask.All;
            public global::VL.Stride.Rendering.ViewportSettings Viewports;
            public readonly List<global::Stride.Rendering.Compositing.ISceneRenderer> Additional = new();
            public readonly global::Stride.Rendering.Compositing.ClearRenderer Clear = new();

            protected override void DrawCore(global::Stride.Rendering.RenderDrawContext context)
            {
                var input = global::VL.Stride.Input.InputExtensions.GetWindowInputSource(context.RenderContext);
                var scene = new EntityRenderers(Collect(Scene, input), Mask, null);
                CameraSceneDrawing.Draw(context, cameraRenderer, Camera, input, Clear, new EntityRenderers(Collect(Gizmos, input), Mask, scene));
                if (Viewports != null)
                {
                    Viewports.RenderInfo ??= new global::VL.Stride.Rendering.ViewportRenderInfo();
                    Viewports.Draw(context);
                }
                foreach (var additional in Additional)
                {
                    if (additional is AdditionalSceneRendererCore_C.SceneRenderer additionalScene)
                        additionalScene.Scene = scene;
                    additional.Draw(context);
                }
            }

            /// <summary>Updates the scene instance (so the frame reaches its entities) and hands the window's input to their input source components.</summary>
            private static List<global::Stride.Engine.Entity> Collect(global::Stride.Engine.SceneInstance scene, global::Stride.Input.IInputSource input)
            {
                var entities = new List<global::Stride.Engine.Entity>();
                if (scene != null)
                {
                    scene.Update();
                    entities.AddRange(global::Stride.Engine.SceneInstance.Collect(scene.RootScene));
                    foreach (var entity in entities)
                        foreach (var component in entity.Components)
                            if (component is global::VL.Stride.Input.InputSourceComponent inputComponent && component is not global::VL.Stride.Input.CameraInputSourceComponent)
                                inputComponent.InputSource = input;
                }
                return entities;
            }
        }

        /// <summary>After the scene renderer before (if any), draws the renderers of the entities' render components, stage by stage, those in the mask and enabled.</summary>
        private sealed class EntityRenderers : global::Stride.Rendering.Compositing.ISceneRenderer
        {
            private readonly List<global::Stride.Engine.Entity> entities;
            private readonly global::Stride.Rendering.RenderGroupMask mask;
            private readonly global::Stride.Rendering.Compositing.ISceneRenderer before;

            public EntityRenderers(List<global::Stride.Engine.Entity> entities, global::Stride.Rendering.RenderGroupMask mask, global::Stride.Rendering.Compositing.ISceneRenderer before)
            {
                this.entities = entities;
                this.mask = mask;
                this.before = before;
            }

            public void Draw(global::Stride.Rendering.RenderDrawContext context)
            {
                before?.Draw(context);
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
