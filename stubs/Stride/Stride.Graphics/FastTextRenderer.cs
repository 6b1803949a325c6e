// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>Draws text of a fixed-size font; draws nothing here.</summary>
    public sealed class FastTextRenderer
    {
    }
}
