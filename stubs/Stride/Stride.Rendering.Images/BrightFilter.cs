// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Images
{
    /// <summary>Keeps the parts of a texture brighter than a threshold, tinted by a color.</summary>
    public sealed class BrightFilter : ImageEffect
    {
        public Color3 Color { get; set; } = new Color3(1f);

        public float Threshold { get; set; } = 0.2f;

        public float Steepness { get; set; } = 1f;
    }
}
