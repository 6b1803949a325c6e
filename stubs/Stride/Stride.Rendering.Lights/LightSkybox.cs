// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>A light coming from the surroundings, as the given (cube) texture shows them.</summary>
    public sealed class LightSkybox : ILight
    {
        public Stride.Graphics.Texture Texture { get; set; }
    }
}
