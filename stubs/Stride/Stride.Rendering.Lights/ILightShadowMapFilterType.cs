// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>How a shadow map is filtered.</summary>
    public interface ILightShadowMapFilterType
    {
    }
}
