// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
using System.Collections.Generic;

namespace Stride.Rendering.Images
{
    /// <summary>The post effects a camera's image goes through, in their fixed order; a missing effect is skipped.</summary>
    public class PostProcessingEffects : IPostProcessingEffects
    {
        public AmbientOcclusion AmbientOcclusion { get; set; }
        public LocalReflections LocalReflections { get; set; }
        public DepthOfField DepthOfField { get; set; }
        public Fog Fog { get; set; }
        public Outline Outline { get; set; }
        public BrightFilter BrightFilter { get; set; }
        public Bloom Bloom { get; set; }
        public LightStreak LightStreak { get; set; }
        public LensFlare LensFlare { get; set; }
        public List<ColorTransform> ColorTransforms { get; } = new();
        public IScreenSpaceAntiAliasingEffect Antialiasing { get; set; }
    }
}
