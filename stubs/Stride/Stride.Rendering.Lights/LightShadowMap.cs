// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>The shadow a light casts: on or off, its map size and filter.</summary>
    public abstract class LightShadowMap
    {
        public bool Enabled { get; set; }

        public LightShadowMapSize Size { get; set; } = LightShadowMapSize.Medium;

        public ILightShadowMapFilterType Filter { get; set; }

        public float DepthBias { get; set; } = 0.01f;

        public float NormalOffsetScale { get; set; } = 10.0f;
    }
}
