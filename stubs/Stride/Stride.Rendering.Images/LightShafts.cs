// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>Light shafts of the shadowed lights that have them.</summary>
    public class LightShafts
    {
    }
}
