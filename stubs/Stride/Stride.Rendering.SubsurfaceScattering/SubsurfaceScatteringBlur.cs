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
    }
}
