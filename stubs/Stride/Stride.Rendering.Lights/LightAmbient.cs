// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Lights
{
    /// <summary>A light that reaches everything equally, from no direction.</summary>
    public sealed class LightAmbient : ILight
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);
    }
}
