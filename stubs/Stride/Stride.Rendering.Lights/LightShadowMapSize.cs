// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    public enum LightShadowMapSize
    {
        XSmall,
        Small,
        Medium,
        Large,
        XLarge,
    }
}
