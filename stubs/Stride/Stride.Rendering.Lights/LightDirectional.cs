// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Lights
{
    /// <summary>A light from infinitely far away: its color and shadow.</summary>
    public sealed class LightDirectional : ILight
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);

        public LightDirectionalShadowMap Shadow { get; set; } = new LightDirectionalShadowMap();
    }
}
