using Stride.Core.Mathematics;
using Stride.Engine;

namespace VL.Stride.Rendering
{
    /// <summary>Put on an entity to draw an outline around its models: colour, intensity and size.</summary>
    public class MeshOutlineComponent : ActivableEntityComponent
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);
        public float Intensity { get; set; } = 1f;
        public float Size { get; set; } = 0.2f;
    }
}
