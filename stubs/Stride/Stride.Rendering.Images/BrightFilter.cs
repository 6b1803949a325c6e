// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Images
{
    /// <summary>Keeps the bright parts of an image (above the threshold, with the steepness of the cut), tinted by the colour; also one of the post effects.</summary>
    public class BrightFilter : ImageEffect
    {
        public Color3 Color { get; set; } = new Color3(1, 1, 1);

        public float Threshold { get; set; } = 0.2f;

        public float Steepness { get; set; } = 1f;
    }
}
