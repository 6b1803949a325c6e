// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>The shadow of a spot light.</summary>
    public sealed class LightStandardShadowMap : LightShadowMap
    {
    }
}
