// Stand-in for the host's own library (_CoreLibBasics_._2D.RectangleAnchor): written from the library's callers.
namespace _CoreLibBasics_._2D.RectangleAnchor
{
    public static class _Operations_
    {
        public static global::VL.Lib.Mathematics.RectangleAnchor CreateDefault() => global::VL.Lib.Mathematics.RectangleAnchor.Center;
    }
}
