// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>The shadow of a directional light, split into cascades.</summary>
    public sealed class LightDirectionalShadowMap : LightShadowMap
    {
        public int CascadeCount { get; set; } = 4;
    }
}
