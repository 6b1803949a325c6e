using Stride.Rendering;

namespace VL.Stride.Rendering.Compositing
{
    /// <summary>The orders a render stage can sort its render objects in.</summary>
    public enum PredefinedSortMode
    {
        None,
        StateChange,
        FrontToBack,
        FarToNear,
    }

    public static class PredefinedSortModeExtensions
    {
        /// <summary>The engine's sort mode for it (none for None).</summary>
        public static SortMode ToSortMode(this PredefinedSortMode mode) => mode switch
        {
            PredefinedSortMode.StateChange => new StateChangeSortMode(),
            PredefinedSortMode.FrontToBack => new FrontToBackSortMode(),
            PredefinedSortMode.FarToNear => new BackToFrontSortMode(),
            _ => null,
        };
    }
}
