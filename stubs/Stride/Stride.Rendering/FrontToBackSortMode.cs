// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Nearest render objects first.</summary>
    public class FrontToBackSortMode : SortMode
    {
    }
}
