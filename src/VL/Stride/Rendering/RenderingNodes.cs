using System;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using Stride.Rendering.Compositing;
using VL.Core;
using VL.Stride.Core;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// The rendering nodes that the documents create by name: the renderers that wrap another
    /// renderer (with a render view, a render target, a common space), the clear renderer, and the
    /// draw shaders whose output is an effect carrying the parameters written to their inputs.
    /// Their callers write the inputs and read the output without updating the node in between,
    /// so each input sets its value on the node's output object as it is written.
    /// </summary>
    public static class RenderingNodes
    {
        public const string DrawShadersCategory = "Stride.Rendering.DrawShaders";

        public static void Register(NodeFactoryRegistry registry)
        {
            registry.Register("WithRenderTargetAndViewPort", "Stride.Rendering", context =>
            {
                var renderer = new WithRenderTargetAndViewPort();
                return NewNode(context, renderer,
                    new LivePin<IGraphicsRendererBase>(() => renderer.Input, v => renderer.Input = v),
                    new LivePin<Texture>(() => renderer.RenderTarget, v => renderer.RenderTarget = v),
                    new LivePin<Texture>(() => renderer.DepthBuffer, v => renderer.DepthBuffer = v));
            });

            registry.Register("WithRenderView", "Stride.Rendering.Advanced", context =>
            {
                var renderer = new WithRenderView();
                return NewNode(context, renderer,
                    new LivePin<IGraphicsRendererBase>(() => renderer.Input, v => renderer.Input = v),
                    new LivePin<RenderView>(() => renderer.RenderView, v => renderer.RenderView = v));
            });

            registry.Register("WithinCommonSpace", "Stride.Rendering.Advanced", context =>
            {
                var renderer = new WithinCommonSpace();
                return NewNode(context, renderer,
                    new LivePin<IGraphicsRendererBase>(() => renderer.Input, v => renderer.Input = v),
                    new LivePin<CommonSpace>(() => renderer.CommonSpace, v => renderer.CommonSpace = v));
            });

            // Clear Flags (0), Clear Color (1), Clear Depth (2), Clear Stencil (3), Enabled (4)
            registry.Register("ClearRenderer", "Stride.Rendering.Advanced.Compositing", context =>
            {
                var renderer = new ClearRenderer();
                return NewNode(context, renderer,
                    new LivePin<ClearRendererFlags>(() => renderer.ClearFlags, v => renderer.ClearFlags = v),
                    new LivePin<Color4>(() => renderer.Color, v => renderer.Color = v),
                    new LivePin<float>(() => renderer.Depth, v => renderer.Depth = v),
                    new LivePin<byte>(() => renderer.Stencil, v => renderer.Stencil = v),
                    new LivePin<bool>(() => renderer.Enabled, v => renderer.Enabled = v));
            });

            // Color (0), World (1)
            RegisterShader(registry, "ConstantColorShader", effect => new IVLPin[]
            {
                ParameterPin(effect, DrawEffect.ColorKey),
                WorldPin(effect),
            });

            // Sampler (0), Texture (1), Color (2), World (3)
            RegisterShader(registry, "ConstantColorTexturedShader", effect => new IVLPin[]
            {
                ObjectPin<object>(effect, DrawEffect.SamplerKey),
                ObjectPin(effect, DrawEffect.TextureKey),
                ParameterPin(effect, DrawEffect.ColorKey),
                WorldPin(effect),
            });

            // World (0); the color of each vertex is in the w of its position.
            RegisterShader(registry, "WColorShader", effect => new IVLPin[]
            {
                WorldPin(effect),
            });

            // Color (0), World (1)
            RegisterShader(registry, "QuadRendererShader (Advanced)", effect => new IVLPin[]
            {
                ColorInputPin(effect),
                WorldPin(effect),
            });

            // Sampler (0), Texture (1), Texture Transform (2), Texture Size (3), Color (4), World (5)
            RegisterShader(registry, "QuadRendererTexturedShader (Advanced)", effect => new IVLPin[]
            {
                ObjectPin<object>(effect, DrawEffect.SamplerKey),
                ObjectPin(effect, DrawEffect.TextureKey),
                ParameterPin(effect, DrawEffect.TextureTransformKey),
                ParameterPin(effect, DrawEffect.TextureSizeKey),
                ColorInputPin(effect),
                WorldPin(effect),
            });
        }

        private static void RegisterShader(NodeFactoryRegistry registry, string name, Func<DrawEffect, IVLPin[]> makeInputs)
        {
            registry.Register(name, DrawShadersCategory, context =>
            {
                var effect = new DrawEffect(name);
                return new Node(context, makeInputs(effect), new IVLPin[] { new Pin<IEffect>(effect) }, () => { });
            });
        }

        private static IVLNode NewNode<T>(NodeContext context, T output, params IVLPin[] inputs)
            => new Node(context, inputs, new IVLPin[] { new Pin<T>(output) }, () => { });

        private static IVLPin WorldPin(DrawEffect effect)
            => new LivePin<Matrix>(() => effect.World, v => effect.World = v);

        private static IVLPin ParameterPin<T>(DrawEffect effect, ValueParameterKey<T> key) where T : struct
            => new LivePin<T>(() => effect.Parameters.Get(key), v => effect.Parameters.Set(key, v));

        private static IVLPin ObjectPin<T>(DrawEffect effect, ObjectParameterKey<T> key)
            => new LivePin<T>(() => effect.Parameters.Get(key), v => effect.Parameters.Set(key, v));

        /// <summary>A color given as a value is the color; any other input (a shader graph) is carried as it is.</summary>
        private static IVLPin ColorInputPin(DrawEffect effect)
            => new LivePin<object>(() => effect.Parameters.Get(DrawEffect.ColorInputKey), v =>
            {
                effect.Parameters.Set(DrawEffect.ColorInputKey, v);
                if (v is Color4 color)
                    effect.Parameters.Set(DrawEffect.ColorKey, color);
            });
    }
}
