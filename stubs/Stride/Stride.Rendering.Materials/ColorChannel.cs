// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>One channel of a color.</summary>
    public enum ColorChannel
    {
        R,
        G,
        B,
        A,
    }
}
