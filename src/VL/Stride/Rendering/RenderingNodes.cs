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
    /// </summary>
    public static class RenderingNodes
    {
        public const string DrawShadersCategory = "Stride.Rendering.DrawShaders";

        public static void Register(NodeFactoryRegistry registry)
        {
            registry.Register("WithRenderTargetAndViewPort", "Stride.Rendering", context =>
            {
                var input = new Pin<IGraphicsRendererBase>();
                var renderTarget = new Pin<Texture>();
                var depthBuffer = new Pin<Texture>();
                var renderer = new WithRenderTargetAndViewPort();
                var output = new Pin<WithRenderTargetAndViewPort>(renderer);
                return new Node(context, new IVLPin[] { input, renderTarget, depthBuffer }, new IVLPin[] { output }, () =>
                {
                    renderer.Input = input.Value;
                    renderer.RenderTarget = renderTarget.Value;
                    renderer.DepthBuffer = depthBuffer.Value;
                    output.Value = renderer;
                });
            });

            registry.Register("WithRenderView", "Stride.Rendering.Advanced", context =>
            {
                var input = new Pin<IGraphicsRendererBase>();
                var renderView = new Pin<RenderView>();
                var renderer = new WithRenderView();
                var output = new Pin<WithRenderView>(renderer);
                return new Node(context, new IVLPin[] { input, renderView }, new IVLPin[] { output }, () =>
                {
                    renderer.Input = input.Value;
                    renderer.RenderView = renderView.Value;
                    output.Value = renderer;
                });
            });

            registry.Register("WithinCommonSpace", "Stride.Rendering.Advanced", context =>
            {
                var input = new Pin<IGraphicsRendererBase>();
                var space = new Pin<CommonSpace>(CommonSpace.Normalized);
                var renderer = new WithinCommonSpace();
                var output = new Pin<WithinCommonSpace>(renderer);
                return new Node(context, new IVLPin[] { input, space }, new IVLPin[] { output }, () =>
                {
                    renderer.Input = input.Value;
                    renderer.CommonSpace = space.Value;
                    output.Value = renderer;
                });
            });

            registry.Register("ClearRenderer", "Stride.Rendering.Advanced.Compositing", context =>
            {
                var flags = new Pin<ClearRendererFlags>(ClearRendererFlags.ColorAndDepth);
                var color = new Pin<Color4>(new Color4(0, 0, 0, 1));
                var depth = new Pin<float>(1f);
                var stencil = new Pin<byte>();
                var enabled = new Pin<bool>(true);
                var renderer = new ClearRenderer();
                var output = new Pin<ClearRenderer>(renderer);
                Action update = () =>
                {
                    renderer.ClearFlags = flags.Value;
                    renderer.Color = color.Value;
                    renderer.Depth = depth.Value;
                    renderer.Stencil = stencil.Value;
                    renderer.Enabled = enabled.Value;
                };
                update();
                return new Node(context, new IVLPin[] { flags, color, depth, stencil, enabled }, new IVLPin[] { output }, update);
            });

            // Color (0), World (1)
            RegisterShader(registry, "ConstantColorShader", (effect, inputs) =>
            {
                effect.Parameters.Set(DrawEffect.ColorKey, ((Pin<Color4>)inputs[0]).Value);
                effect.World = ((Pin<Matrix>)inputs[1]).Value;
            }, () => new IVLPin[] { new Pin<Color4>(new Color4(1f)), new Pin<Matrix>(Matrix.Identity) });

            // Sampler (0), Texture (1), Color (2), World (3)
            RegisterShader(registry, "ConstantColorTexturedShader", (effect, inputs) =>
            {
                effect.Parameters.Set(DrawEffect.SamplerKey, inputs[0].BoxedValue);
                effect.Parameters.Set(DrawEffect.TextureKey, ((Pin<Texture>)inputs[1]).Value);
                effect.Parameters.Set(DrawEffect.ColorKey, ((Pin<Color4>)inputs[2]).Value);
                effect.World = ((Pin<Matrix>)inputs[3]).Value;
            }, () => new IVLPin[] { new Pin<object>(), new Pin<Texture>(), new Pin<Color4>(new Color4(1f)), new Pin<Matrix>(Matrix.Identity) });

            // World (0); the color of a vertex is in the w of its position.
            RegisterShader(registry, "WColorShader", (effect, inputs) =>
            {
                effect.World = ((Pin<Matrix>)inputs[0]).Value;
            }, () => new IVLPin[] { new Pin<Matrix>(Matrix.Identity) });

            // Color input (0), World (1)
            RegisterShader(registry, "QuadRendererShader (Advanced)", (effect, inputs) =>
            {
                SetColorInput(effect, inputs[0].BoxedValue);
                effect.World = ((Pin<Matrix>)inputs[1]).Value;
            }, () => new IVLPin[] { new Pin<object>(), new Pin<Matrix>(Matrix.Identity) });

            // Sampler (0), Texture (1), Texture Transform (2), Texture Size (3), Color input (4), World (5)
            RegisterShader(registry, "QuadRendererTexturedShader (Advanced)", (effect, inputs) =>
            {
                effect.Parameters.Set(DrawEffect.SamplerKey, inputs[0].BoxedValue);
                effect.Parameters.Set(DrawEffect.TextureKey, ((Pin<Texture>)inputs[1]).Value);
                effect.Parameters.Set(DrawEffect.TextureTransformKey, ((Pin<Matrix>)inputs[2]).Value);
                effect.Parameters.Set(DrawEffect.TextureSizeKey, ((Pin<Vector2>)inputs[3]).Value);
                SetColorInput(effect, inputs[4].BoxedValue);
                effect.World = ((Pin<Matrix>)inputs[5]).Value;
            }, () => new IVLPin[] { new Pin<object>(), new Pin<Texture>(), new Pin<Matrix>(Matrix.Identity), new Pin<Vector2>(), new Pin<object>(), new Pin<Matrix>(Matrix.Identity) });
        }

        /// <summary>A color given as a value is the color; any other input (a shader graph) is carried as it is.</summary>
        private static void SetColorInput(DrawEffect effect, object color)
        {
            effect.Parameters.Set(DrawEffect.ColorInputKey, color);
            if (color is Color4 value)
                effect.Parameters.Set(DrawEffect.ColorKey, value);
        }

        private static void RegisterShader(NodeFactoryRegistry registry, string name, Action<DrawEffect, IVLPin[]> setParameters, Func<IVLPin[]> makeInputs)
        {
            registry.Register(name, DrawShadersCategory, context =>
            {
                var nodeInputs = makeInputs();
                var effect = new DrawEffect(name);
                var output = new Pin<IEffect>(effect);
                Action update = () => setParameters(effect, nodeInputs);
                update();
                return new Node(context, nodeInputs, new IVLPin[] { output }, update);
            });
        }
    }
}
