/*
 * Named rasterizer, depth-stencil and blend presets. Each property builds a new description struct
 * on every read, so callers can change the copy they get without affecting the preset.
 */
using Stride.Graphics;

namespace VL.Stride.Graphics
{
    /// <summary>The rasterizer states the library offers by name.</summary>
    public static class RasterizerStateDescriptions
    {
        /// <summary>
        /// Default is the same state as CullBack.
        /// </summary>
        public static RasterizerStateDescription Default => CullBack;
        /// <summary>
        /// Each of these three sets only the cull mode and leaves the constructor's other fields as
        /// they are.
        /// </summary>
        public static RasterizerStateDescription CullNone => new RasterizerStateDescription(CullMode.None);
        public static RasterizerStateDescription CullFront => new RasterizerStateDescription(CullMode.Front);
        public static RasterizerStateDescription CullBack => new RasterizerStateDescription(CullMode.Back);
        /// <summary>
        /// The three wireframe presets share the Wire helper and differ only in the cull mode.
        /// </summary>
        public static RasterizerStateDescription Wireframe => Wire(CullMode.None);
        public static RasterizerStateDescription WireframeCullFront => Wire(CullMode.Front);
        public static RasterizerStateDescription WireframeCullBack => Wire(CullMode.Back);

        /// <summary>
        /// This starts from the cull mode's state and switches only the fill mode.
        /// </summary>
        private static RasterizerStateDescription Wire(CullMode cullMode) => new RasterizerStateDescription(cullMode) { FillMode = FillMode.Wireframe };
    }

    /// <summary>The depth-stencil states the library offers by name.</summary>
    public static class DepthStencilStateDescriptions
    {
        /// <summary>
        /// The two flags are depth test and depth write, so Default tests and writes.
        /// </summary>
        public static DepthStencilStateDescription Default => new DepthStencilStateDescription(true, true);
        /// <summary>
        /// This is the same as Default but passes fragments whose depth is greater or equal.
        /// </summary>
        public static DepthStencilStateDescription DefaultInverse => new DepthStencilStateDescription(true, true) { DepthBufferFunction = CompareFunction.GreaterEqual };
        /// <summary>
        /// This state tests depth without writing it.
        /// </summary>
        public static DepthStencilStateDescription DepthRead => new DepthStencilStateDescription(true, false);
        /// <summary>
        /// This state neither tests nor writes depth.
        /// </summary>
        public static DepthStencilStateDescription None => new DepthStencilStateDescription(false, false);
    }

    /// <summary>The blend states the library offers by name.</summary>
    public static class BlendStateDescriptions
    {
        /// <summary>
        /// This is the struct's default value rather than a constructed description.
        /// </summary>
        public static BlendStateDescription None => default;
        /// <summary>
        /// The two arguments are the source and destination blend factors; this one adds source
        /// color scaled by its alpha.
        /// </summary>
        public static BlendStateDescription Additive => new BlendStateDescription(Blend.SourceAlpha, Blend.One);
        public static BlendStateDescription AlphaBlend => new BlendStateDescription(Blend.One, Blend.InverseSourceAlpha);
        public static BlendStateDescription AlphaBlendPremultiplied => new BlendStateDescription(Blend.One, Blend.InverseSourceAlpha);
        /// <summary>
        /// This scales the source by its alpha and the destination by the inverse alpha.
        /// </summary>
        public static BlendStateDescription NonPremultiplied => new BlendStateDescription(Blend.SourceAlpha, Blend.InverseSourceAlpha);
    }
}
