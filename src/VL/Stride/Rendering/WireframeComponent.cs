using Stride.Core.Mathematics;
using Stride.Engine;

namespace VL.Stride.Rendering
{
    /// <summary>Put on an entity to draw the wireframe of its models in a colour and line width.</summary>
    public class WireframeComponent : ActivableEntityComponent
    {
        public Color4 Color { get; set; } = new Color4(1, 1, 1, 1);
        public float LineWidth { get; set; } = 1f;
    }
}
