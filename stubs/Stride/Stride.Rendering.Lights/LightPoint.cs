// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Lights
{
    /// <summary>A light shining in all directions from a point, as far as its radius.</summary>
    public sealed class LightPoint : ILight
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);

        public float Radius { get; set; } = 1.0f;
    }
}
