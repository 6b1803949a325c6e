// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Farthest render objects first (for transparency).</summary>
    public class BackToFrontSortMode : SortMode
    {
    }
}
