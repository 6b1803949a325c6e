// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Images
{
    /// <summary>
    /// Keeps the parts of a texture brighter than a threshold, tinted by a color; also one of the post
    /// effects, where Enabled says whether it runs.
    /// </summary>
    public class BrightFilter : ImageEffect
    {
        public bool Enabled { get; set; } = true;

        public Color3 Color { get; set; } = new Color3(1f);

        public float Threshold { get; set; } = 0.2f;

        public float Steepness { get; set; } = 1f;
    }
}
