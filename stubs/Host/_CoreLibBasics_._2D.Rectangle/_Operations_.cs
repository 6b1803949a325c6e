// Stand-in for the host's own library (_CoreLibBasics_._2D.Rectangle): written from the library's callers.
namespace _CoreLibBasics_._2D.Rectangle
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static RectangleF CreateDefault() => default;
    }
}
