// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Lights
{
    /// <summary>A cone of light: color, range, inner and outer angle (degrees) and shadow.</summary>
    public sealed class LightSpot : ILight
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);

        public float Range { get; set; } = 3.0f;

        public float AngleInner { get; set; } = 30.0f;

        public float AngleOuter { get; set; } = 35.0f;

        public LightStandardShadowMap Shadow { get; set; } = new LightStandardShadowMap();

        /// <summary>A texture the light projects like a slide projector; null for none.</summary>
        public Stride.Graphics.Texture ProjectiveTexture { get; set; }
    }
}
