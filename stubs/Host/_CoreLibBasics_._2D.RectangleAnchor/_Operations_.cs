// Stand-in for the host's own library (_CoreLibBasics_._2D.RectangleAnchor): written from the library's callers.
namespace _CoreLibBasics_._2D.RectangleAnchor
{
    public static class _Operations_
    {
        /// <summary>The default anchor: the top-left corner (its callers take x, y as the corner).</summary>
        public static global::VL.Lib.Mathematics.RectangleAnchor CreateDefault() => global::VL.Lib.Mathematics.RectangleAnchor.TopLeft;
    }
}
