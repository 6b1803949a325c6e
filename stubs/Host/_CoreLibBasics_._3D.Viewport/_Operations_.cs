// Stand-in for the host's own library (_CoreLibBasics_._3D.Viewport): written from the library's callers.
namespace _CoreLibBasics_._3D.Viewport
{
    using global::Stride.Core.Mathematics;
    using global::VL.Lib.Mathematics;

    public static class _Operations_
    {
        public static void Viewport_Join_Rectangle(RectangleF Rectangle_In, out ViewportF Output_Out) => Output_Out = new ViewportF(Rectangle_In);
    }
}
