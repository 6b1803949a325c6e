// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>Percentage-closer filtering with a kernel of the given size.</summary>
    public sealed class LightShadowMapFilterTypePcf : ILightShadowMapFilterType
    {
        public LightShadowMapFilterTypePcfSize FilterSize { get; set; } = LightShadowMapFilterTypePcfSize.Filter5x5;
    }
}
