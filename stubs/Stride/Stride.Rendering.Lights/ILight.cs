// Stand-in for the engine (Stride.Rendering.Lights): written from the library's callers.
namespace Stride.Rendering.Lights
{
    /// <summary>A kind of light.</summary>
    public interface ILight
    {
    }
}
