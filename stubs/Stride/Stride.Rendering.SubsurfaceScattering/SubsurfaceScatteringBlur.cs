// Stand-in for the engine (Stride.Rendering.SubsurfaceScattering): written from the library's callers. Blurs nothing.
namespace Stride.Rendering.SubsurfaceScattering
{
    /// <summary>The screen-space blur that spreads light under the surface of materials that scatter it.</summary>
    public class SubsurfaceScatteringBlur
    {
        public enum RenderMode
        {
            Default,
        }

        public bool FollowSurface { get; set; } = true;
        public int NumberOfPasses { get; set; } = 1;
        public bool JitterKernelSize { get; set; }
        public RenderMode Mode { get; set; }
    }
}
