// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    public enum LightShadowMapFilterTypePcfSize
    {
        Filter3x3,
        Filter5x5,
        Filter7x7,
    }
}
