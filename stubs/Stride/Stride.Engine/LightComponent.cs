// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Rendering.Lights;

namespace Stride.Engine
{
    /// <summary>A light at the entity: its type (directional, spot, ...) and intensity; it shines along the entity's -Z axis.</summary>
    public sealed class LightComponent : ActivableEntityComponent
    {
        public ILight Type { get; set; } = new LightDirectional();

        public float Intensity { get; set; } = 1.0f;
    }
}
