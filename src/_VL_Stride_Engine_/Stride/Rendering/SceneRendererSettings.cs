/*
 * Base class for DefaultCompositor_C and AdditionalSceneRendererCore_C. It uses the derived type
 * as T, so each setter returns the derived node for chaining. The setters only store their value.
 * PostEffects has a protected setter, so only the derived classes assign it, from their Update.
 * Dispose is virtual so that a derived class can release what it owns.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Rendering
{
    /// <summary>
    /// The scene settings that the compositor and the additional scene renderers keep as given: post effects,
    /// light shafts, VR, subsurface scattering, MSAA and depth binding.
    /// </summary>
    public abstract class SceneRendererSettings<T> : PatchedObject<T>, IDisposable
        where T : SceneRendererSettings<T>
    {
        /// <summary>
        /// DefaultCompositor_C assigns the given effects or, when none are given and the default is
        /// enabled, its own default PostFX effects.
        /// </summary>
        public global::Stride.Rendering.Images.IPostProcessingEffects PostEffects { get; protected set; }
        public global::Stride.Rendering.Images.LightShafts LightShafts { get; private set; }
        public global::Stride.Rendering.Compositing.VRRendererSettings VRSettings { get; private set; }
        public SubsurfaceScatteringBlurSettings_R SubsurfaceScatteringBlur { get; private set; }
        /// <summary>
        /// Starts at None, and MSAAResolver starts at null, until SetMSAA is called.
        /// </summary>
        public global::Stride.Graphics.MultisampleCount MSAALevel { get; private set; } = global::Stride.Graphics.MultisampleCount.None;
        public global::Stride.Rendering.Compositing.MSAAResolver MSAAResolver { get; private set; }
        public bool BindDepthDuringTransparentStage { get; private set; }

        public T SetLightShafts(global::Stride.Rendering.Images.LightShafts Light_Shafts_In)
        {
            LightShafts = Light_Shafts_In;
            // The cast holds for both derived classes shown, since each passes itself as T.
            return (T)this;
        }

        public T SetVRSettings(global::Stride.Rendering.Compositing.VRRendererSettings VR_Settings_In)
        {
            VRSettings = VR_Settings_In;
            return (T)this;
        }

        public T SetSubsurfaceScatteringBlurEffect(SubsurfaceScatteringBlurSettings_R Settings_In)
        {
            SubsurfaceScatteringBlur = Settings_In;
            return (T)this;
        }

        /// <summary>
        /// The level and resolver are always replaced together; passing a null resolver clears the
        /// one stored before.
        /// </summary>
        public T SetMSAA(global::Stride.Graphics.MultisampleCount MSAALevel_In, global::Stride.Rendering.Compositing.MSAAResolver MSAAResolver_In)
        {
            MSAALevel = MSAALevel_In;
            MSAAResolver = MSAAResolver_In;
            return (T)this;
        }

        public T SetBindDepthDuringTransparentStage(bool Value_In)
        {
            BindDepthDuringTransparentStage = Value_In;
            return (T)this;
        }

        /// <summary>
        /// Releases nothing here; DefaultCompositor_C overrides it to dispose its default post
        /// effects.
        /// </summary>
        public virtual void Dispose() { }

        protected SceneRendererSettings() { }

        protected SceneRendererSettings(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Returns the same instance, so the stored settings are shared, not copied.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
