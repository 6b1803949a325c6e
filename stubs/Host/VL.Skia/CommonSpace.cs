// Stand-in for the host's runtime (VL.Skia): written from the library's callers.
namespace VL.Skia
{
    /// <summary>The coordinate space layers are drawn in.</summary>
    public enum CommonSpace
    {
        /// <summary>Origin at the viewport's center, y down, one unit is half the viewport's height.</summary>
        Normalized,
    }
}
