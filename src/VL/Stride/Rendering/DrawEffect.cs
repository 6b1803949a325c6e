using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;

namespace VL.Stride.Rendering
{
    /// <summary>
    /// The effect of a draw shader node: it carries the parameters its callers set (color, texture,
    /// sampler, world matrix, ...) and, before each draw, the transformations of the render view it
    /// is drawn with. It compiles and runs no shader.
    /// </summary>
    public sealed class DrawEffect : IEffect
    {
        public static readonly ValueParameterKey<Color4> ColorKey = ParameterKeys.NewValue(new Color4(1f), "DrawShader.Color");
        public static readonly ObjectParameterKey<object> ColorInputKey = ParameterKeys.NewObject<object>(null, "DrawShader.ColorInput");
        public static readonly ObjectParameterKey<Texture> TextureKey = ParameterKeys.NewObject<Texture>(null, "DrawShader.Texture");
        public static readonly ObjectParameterKey<object> SamplerKey = ParameterKeys.NewObject<object>(null, "DrawShader.Sampler");
        public static readonly ValueParameterKey<Matrix> TextureTransformKey = ParameterKeys.NewValue(Matrix.Identity, "DrawShader.TextureTransform");
        public static readonly ValueParameterKey<Vector2> TextureSizeKey = ParameterKeys.NewValue(Vector2.Zero, "DrawShader.TextureSize");

        public DrawEffect(string shaderName)
        {
            ShaderName = shaderName;
            Instance = new EffectInstance();
        }

        /// <summary>The name of the shader the effect stands for.</summary>
        public string ShaderName { get; }

        public EffectInstance Instance { get; }

        public ParameterCollection Parameters => Instance.Parameters;

        /// <summary>The world transformation of what is drawn.</summary>
        public Matrix World { get; set; } = Matrix.Identity;

        public EffectInstance SetParameters(RenderView renderView, RenderDrawContext renderDrawContext)
        {
            var parameters = Instance.Parameters;
            var world = World;
            parameters.Set(TransformationKeys.World, world);
            if (renderView != null)
            {
                var viewInverse = Matrix.Invert(renderView.View);
                parameters.Set(TransformationKeys.View, renderView.View);
                parameters.Set(TransformationKeys.ViewInverse, viewInverse);
                parameters.Set(TransformationKeys.Projection, renderView.Projection);
                parameters.Set(TransformationKeys.ViewProjection, renderView.ViewProjection);
                parameters.Set(TransformationKeys.WorldView, world * renderView.View);
                parameters.Set(TransformationKeys.WorldViewProjection, world * renderView.ViewProjection);
                parameters.Set(TransformationKeys.Eye, new Vector4(viewInverse.TranslationVector, 1f));
            }
            else
            {
                parameters.Set(TransformationKeys.WorldViewProjection, world);
            }
            return Instance;
        }
    }
}
