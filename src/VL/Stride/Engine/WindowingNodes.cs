/*
 * Registers named node factories: each factory makes one Stride object per node and wraps it in a
 * Node. The node's input pins write into that object's properties, and its output pins hand out
 * the object itself or values read from it on every read. Register adds the input nodes and then
 * calls the VR, post-FX, compositing and viewport registrations in turn. List-valued inputs go
 * through Replace, which refills the object's own list instead of swapping it. Each Node gets an
 * empty action as its last argument, so all of a node's work happens in its pins.
 */
using System.Collections.Generic;
using Stride.Rendering.Compositing;
using Stride.Rendering.Images;
using VL.Core;
using VL.Stride.Core;
using VL.Stride.Input;

namespace VL.Stride.Engine
{
    /// <summary>
    /// The nodes of windows, compositing, input and VR that the documents create by name.
    /// </summary>
    public static class WindowingNodes
    {
        /// <summary>
        /// The category of the three input nodes below. The VR, compositing and viewport groups
        /// have their own category constants further down.
        /// </summary>
        public const string InputCategory = "Stride.Experimental.Input.Advanced";

        /// <summary>
        /// Adds the input nodes first, then the four other groups. The order only decides the order
        /// in which the names reach the registry.
        /// </summary>
        public static void Register(NodeFactoryRegistry registry)
        {
            // Outputs: the component, and the input source the window drawing its scene handed it (read live).
            registry.Register("InputSourceComponent", InputCategory, context =>
            {
                // Each node gets its own component. The second output's getter reads
                // component.InputSource on every read, so the output follows whatever source a
                // window hands the component later, without the node itself doing anything.
                var component = new InputSourceComponent();
                // An empty pin array means the node has no inputs.
                return new Node(context, new IVLPin[0],
                    new IVLPin[] { new Pin<InputSourceComponent>(component), new LivePin<global::Stride.Input.IInputSource>(() => component.InputSource) },
                    () => { });
            });
            // Inputs: Enabled. Outputs: the component, and the input source handed to it while enabled (read live).
            registry.Register("CameraInputSourceComponent", InputCategory, context =>
            {
                // One component per node, shared by the input pin and both output pins.
                var component = new CameraInputSourceComponent();
                // The pin has no value of its own: reading it returns the component's current
                // Enabled and writing it sets Enabled, so both sides always agree.
                var enabled = new LivePin<bool>(() => component.Enabled, v => component.Enabled = v);
                // The live output yields null while the component is disabled. For example, with
                // Enabled false it gives null even if a source was handed to the component
                // earlier, and it gives that source again once Enabled is set back to true.
                return new Node(context, new IVLPin[] { enabled },
                    new IVLPin[] { new Pin<CameraInputSourceComponent>(component), new LivePin<global::Stride.Input.IInputSource>(() => component.Enabled ? component.InputSource : null) },
                    () => { });
            });
            // Inputs: the camera's CameraInputSourceComponent. Outputs: the scene renderer handing it the window's input.
            registry.Register("CameraInputSourceSceneRenderer", InputCategory, context =>
            {
                // The input pin stores the camera's component on the renderer. The renderer is
                // then handed out as the node's only output.
                var renderer = new CameraInputSourceSceneRenderer();
                // Reading the pin returns renderer.Component, so it shows whatever the renderer
                // holds, including a value set on it from elsewhere.
                var component = new LivePin<CameraInputSourceComponent>(() => renderer.Component, v => renderer.Component = v);
                return new Node(context, new IVLPin[] { component }, new IVLPin[] { new Pin<CameraInputSourceSceneRenderer>(renderer) }, () => { });
            });
            // Each group registers its own nodes into the same registry.
            RegisterVR(registry);
            RegisterPostFX(registry);
            RegisterCompositing(registry);
            RegisterViewports(registry);
        }

        public const string VRCategory = "Stride.Experimental.VirtualReality";

        private static void RegisterVR(NodeFactoryRegistry registry)
        {
            // Inputs: Api, Resolution Scale. Outputs: the description, which the inputs write into.
            registry.Register("VRDeviceDescription", VRCategory, context =>
            {
                // The description keeps its own defaults until an input pin writes Api or
                // ResolutionScale.
                var description = new VRDeviceDescription();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<global::Stride.VirtualReality.VRApi>(() => description.Api, v => description.Api = v),
                        new LivePin<float>(() => description.ResolutionScale, v => description.ResolutionScale = v),
                    },
                    new IVLPin[] { new Pin<VRDeviceDescription>(description) }, () => { });
            });
            // Inputs: Ignore Camera Rotation, Copy Mirror, Ignore Device Rotation, Ignore Device Position,
            // Required Apis, Overlays, Request Passthrough, Enabled. Outputs: the settings, which the inputs write into.
            registry.Register("VRSettings", VRCategory, context =>
            {
                // RequiredApis and Overlays are refilled through Replace, so the settings keep
                // their own list instances. Writing back the list the getter returned leaves it
                // untouched.
                var settings = new VRRendererSettings();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<bool>(() => settings.IgnoreCameraRotation, v => settings.IgnoreCameraRotation = v),
                        new LivePin<bool>(() => settings.CopyMirror, v => settings.CopyMirror = v),
                        new LivePin<bool>(() => settings.IgnoreDeviceRotation, v => settings.IgnoreDeviceRotation = v),
                        new LivePin<bool>(() => settings.IgnoreDevicePosition, v => settings.IgnoreDevicePosition = v),
                        new LivePin<List<VRDeviceDescription>>(() => settings.RequiredApis, v => Replace(settings.RequiredApis, v)),
                        new LivePin<List<VROverlayRenderer>>(() => settings.Overlays, v => Replace(settings.Overlays, v)),
                        new LivePin<bool>(() => settings.RequestPassthrough, v => settings.RequestPassthrough = v),
                        new LivePin<bool>(() => settings.Enabled, v => settings.Enabled = v),
                    },
                    new IVLPin[] { new Pin<VRRendererSettings>(settings) }, () => { });
            });
        }

        /// <summary>
        /// Registers the tone map, one of its operators and the post effects that carry the color
        /// transforms.
        /// </summary>
        private static void RegisterPostFX(NodeFactoryRegistry registry)
        {
            // Inputs: Operator, Auto Key Value, Key Value, Auto Exposure, Exposure, Temporal Adaptation,
            // Adaptation Rate, Use Local Luminance, Luminance Local Factor, Contrast, Brightness, Half Resolution.
            // Outputs: the tone map, which the inputs write into.
            registry.Register("ToneMap", "Stride.Rendering.PostFX.ColorTransforms", context =>
            {
                // Every input writes straight into the tone map, which is the only output. An
                // operator made by a node such as Hejl2 goes into the Operator input.
                var t = new ToneMap();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<ToneMapOperator>(() => t.Operator, v => t.Operator = v),
                        new LivePin<bool>(() => t.AutoKeyValue, v => t.AutoKeyValue = v),
                        new LivePin<float>(() => t.KeyValue, v => t.KeyValue = v),
                        new LivePin<bool>(() => t.AutoExposure, v => t.AutoExposure = v),
                        new LivePin<float>(() => t.Exposure, v => t.Exposure = v),
                        new LivePin<bool>(() => t.TemporalAdaptation, v => t.TemporalAdaptation = v),
                        new LivePin<float>(() => t.AdaptationRate, v => t.AdaptationRate = v),
                        new LivePin<bool>(() => t.UseLocalLuminance, v => t.UseLocalLuminance = v),
                        new LivePin<float>(() => t.LuminanceLocalFactor, v => t.LuminanceLocalFactor = v),
                        new LivePin<float>(() => t.Contrast, v => t.Contrast = v),
                        new LivePin<float>(() => t.Brightness, v => t.Brightness = v),
                        new LivePin<bool>(() => t.HalfResolution, v => t.HalfResolution = v),
                    },
                    new IVLPin[] { new Pin<ToneMap>(t) }, () => { });
            });
            // Inputs: White Point. Outputs: the operator.
            registry.Register("Hejl2", "Stride.Rendering.PostFX.ColorTransforms.ToneMapOperators", context =>
            {
                // The operator exposes a single setting, its white point, read and written through
                // the pin.
                var op = new ToneMapHejl2Operator();
                return new Node(context, new IVLPin[] { new LivePin<float>(() => op.WhitePoint, v => op.WhitePoint = v) },
                    new IVLPin[] { new Pin<ToneMapHejl2Operator>(op) }, () => { });
            });
            // Inputs: Ambient Occlusion, Local Reflections, Depth Of Field, Fog, Outline, Bright Filter, Bloom,
            // Light Streak, Lens Flare, Color Transforms, Antialiasing. Outputs: the post effects, which the inputs write into.
            registry.Register("PostFXCore (Internal)", "Stride.Rendering", context =>
            {
                // The sub-effect inputs replace the effect objects. ColorTransforms instead copies
                // the given items into the effects' own list through Replace, because the list
                // itself is not replaced.
                var e = new PostProcessingEffects();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<AmbientOcclusion>(() => e.AmbientOcclusion, v => e.AmbientOcclusion = v),
                        new LivePin<LocalReflections>(() => e.LocalReflections, v => e.LocalReflections = v),
                        new LivePin<DepthOfField>(() => e.DepthOfField, v => e.DepthOfField = v),
                        new LivePin<Fog>(() => e.Fog, v => e.Fog = v),
                        new LivePin<Outline>(() => e.Outline, v => e.Outline = v),
                        new LivePin<BrightFilter>(() => e.BrightFilter, v => e.BrightFilter = v),
                        new LivePin<Bloom>(() => e.Bloom, v => e.Bloom = v),
                        new LivePin<LightStreak>(() => e.LightStreak, v => e.LightStreak = v),
                        new LivePin<LensFlare>(() => e.LensFlare, v => e.LensFlare = v),
                        new LivePin<IReadOnlyList<ColorTransform>>(() => e.ColorTransforms, v => Replace(e.ColorTransforms, v)),
                        new LivePin<IScreenSpaceAntiAliasingEffect>(() => e.Antialiasing, v => e.Antialiasing = v),
                    },
                    new IVLPin[] { new Pin<PostProcessingEffects>(e) }, () => { });
            });
        }

        /// <summary>
        /// Category of the four compositing nodes registered below.
        /// </summary>
        public const string CompositingCategory = "Stride.Rendering.Advanced.Compositing";

        private static void RegisterCompositing(NodeFactoryRegistry registry)
        {
            // Inputs: Camera, Child. Outputs: the renderer running its child with the camera's view.
            registry.Register("CameraRenderer", CompositingCategory, context =>
            {
                // The camera input sets ExternalCamera and the child input sets the renderer run
                // with that camera's view.
                var r = new SceneExternalCameraRenderer();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<global::Stride.Engine.CameraComponent>(() => r.ExternalCamera, v => r.ExternalCamera = v),
                        new LivePin<ISceneRenderer>(() => r.Child, v => r.Child = v),
                    },
                    new IVLPin[] { new Pin<SceneExternalCameraRenderer>(r) }, () => { });
            });
            // Inputs: Children. Outputs: the collection running them in order.
            registry.Register("SceneRendererCollection", CompositingCategory, context =>
            {
                // Children is filled in place through Replace, so the collection runs the given
                // renderers in the order the input lists them.
                var c = new SceneRendererCollection();
                return new Node(context,
                    new IVLPin[] { new LivePin<IReadOnlyList<ISceneRenderer>>(() => c.Children, v => Replace(c.Children, v)) },
                    new IVLPin[] { new Pin<SceneRendererCollection>(c) }, () => { });
            });
            // Inputs: Name, Effect Slot Name, Sort Mode. Outputs: the render stage, which the inputs write into.
            registry.Register("RenderStage", CompositingCategory, context =>
            {
                // The stage starts with an empty name and the effect slot name "Main" until the
                // inputs overwrite them.
                var stage = new global::Stride.Rendering.RenderStage("", "Main");
                // The enum chosen last is kept here, because stage.SortMode holds only the
                // converted value and cannot be turned back into it. Until the first write, the
                // pin reads None and the stage's SortMode is left as the stage made it.
                var sortMode = VL.Stride.Rendering.Compositing.PredefinedSortMode.None;
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<string>(() => stage.Name, v => stage.Name = v),
                        new LivePin<string>(() => stage.EffectSlotName, v => stage.EffectSlotName = v),
                        new LivePin<VL.Stride.Rendering.Compositing.PredefinedSortMode>(() => sortMode, v =>
                        {
                            // The local value is stored first, so a read right after the write
                            // returns the enum just set.
                            sortMode = v;
                            // Converts the enum into the sort mode object the stage uses.
                            stage.SortMode = VL.Stride.Rendering.Compositing.PredefinedSortModeExtensions.ToSortMode(v);
                        }),
                    },
                    new IVLPin[] { new Pin<global::Stride.Rendering.RenderStage>(stage) }, () => { });
            });
            // Inputs: Game, Single View, Render Stages, Render Features. Outputs: the compositor, which the inputs write into.
            registry.Register("GraphicsCompositor", CompositingCategory, context =>
            {
                // Game and SingleView are set directly. Render stages and render features are
                // copied into the compositor's own lists through Replace.
                var g = new GraphicsCompositor();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<ISceneRenderer>(() => g.Game, v => g.Game = v),
                        new LivePin<ISceneRenderer>(() => g.SingleView, v => g.SingleView = v),
                        new LivePin<IReadOnlyList<global::Stride.Rendering.RenderStage>>(() => g.RenderStages, v => Replace(g.RenderStages, v)),
                        new LivePin<IReadOnlyList<global::Stride.Rendering.RootRenderFeature>>(() => g.RenderFeatures, v => Replace(g.RenderFeatures, v)),
                    },
                    new IVLPin[] { new Pin<GraphicsCompositor>(g) }, () => { });
            });
        }

        /// <summary>
        /// Category of the three viewport nodes.
        /// </summary>
        public const string ViewportCategory = "Stride.Rendering.Advanced.Compositing.Experimental";

        /// <summary>
        /// Registers the render info, the view and the settings that combine them.
        /// </summary>
        private static void RegisterViewports(NodeFactoryRegistry registry)
        {
            // Outputs: the render info, its render target and the size drawn into (read live).
            registry.Register("ViewportRenderInfo", ViewportCategory, context =>
            {
                // The node has no inputs. Its render target and size outputs are read live from
                // the info on every read, so they show whatever the info holds at that moment.
                var info = new VL.Stride.Rendering.ViewportRenderInfo();
                return new Node(context, new IVLPin[0],
                    new IVLPin[]
                    {
                        new Pin<VL.Stride.Rendering.ViewportRenderInfo>(info),
                        new LivePin<global::Stride.Graphics.Texture>(() => info.RenderTarget),
                        new LivePin<global::Stride.Core.Mathematics.Vector2>(() => info.RenderSize),
                    }, () => { });
            });
            // Inputs: Render View, Viewport, Renderer. Outputs: the view, which the inputs write into.
            registry.Register("ViewportView", ViewportCategory, context =>
            {
                // The three inputs write the render view, the viewport rectangle and the renderer
                // into the view, which is the only output.
                var view = new VL.Stride.Rendering.ViewportView();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<global::Stride.Rendering.RenderView>(() => view.RenderView, v => view.RenderView = v),
                        new LivePin<VL.Lib.Mathematics.ViewportF>(() => view.Viewport, v => view.Viewport = v),
                        new LivePin<global::Stride.Rendering.IGraphicsRendererBase>(() => view.Renderer, v => view.Renderer = v),
                    },
                    new IVLPin[] { new Pin<VL.Stride.Rendering.ViewportView>(view) }, () => { });
            });
            // Inputs: Render Info, Views, Enabled. Outputs: the settings, which the inputs write into.
            registry.Register("ViewportSettings", ViewportCategory, context =>
            {
                // RenderInfo and Enabled are set directly, while Views is copied into the
                // settings' own list through Replace.
                var settings = new VL.Stride.Rendering.ViewportSettings();
                return new Node(context,
                    new IVLPin[]
                    {
                        new LivePin<VL.Stride.Rendering.ViewportRenderInfo>(() => settings.RenderInfo, v => settings.RenderInfo = v),
                        new LivePin<IReadOnlyList<VL.Stride.Rendering.ViewportView>>(() => settings.Views, v => Replace(settings.Views, v)),
                        new LivePin<bool>(() => settings.Enabled, v => settings.Enabled = v),
                    },
                    new IVLPin[] { new Pin<VL.Stride.Rendering.ViewportSettings>(settings) }, () => { });
            });
        }

        /// <summary>
        /// Refills target in place, so any object holding this list sees the new items. The target
        /// is always a List, while the items may come as any IEnumerable.
        /// </summary>
        private static void Replace<T>(List<T> target, IEnumerable<T> items)
        {
            // A pin can be written back with the very list its getter returned. Without this
            // check, for a list [a, b], Clear would empty it and AddRange would then copy nothing,
            // leaving [].
            if (ReferenceEquals(target, items))
                return;
            // A null items value leaves the target empty instead of throwing.
            target.Clear();
            if (items != null)
                target.AddRange(items);
        }
    }
}
