// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>How a render stage orders its render objects.</summary>
    public abstract class SortMode
    {
    }
}
