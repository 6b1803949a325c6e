// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>Shows a texture behind the scene: as a flat picture (2D) or as the surroundings (a cube map).</summary>
    public sealed class BackgroundComponent : ActivableEntityComponent
    {
        public Stride.Graphics.Texture Texture { get; set; }

        public float Intensity { get; set; } = 1.0f;

        public bool Is2D { get; set; }
    }
}
