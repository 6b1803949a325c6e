// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>Groups render objects that share the same state, to change state least.</summary>
    public class StateChangeSortMode : SortMode
    {
    }
}
