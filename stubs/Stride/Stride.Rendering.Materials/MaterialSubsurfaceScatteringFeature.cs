// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>Light scattered under the surface: its width and translucency.</summary>
    public class MaterialSubsurfaceScatteringFeature : IMaterialSubsurfaceScatteringFeature
    {
        public float ScatteringWidth { get; set; }

        public float Translucency { get; set; }

        public IComputeNode TranslucencyMap { get; set; }
    }
}
