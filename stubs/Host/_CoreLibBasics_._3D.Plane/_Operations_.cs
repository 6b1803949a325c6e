// Stand-in for the host's own library (_CoreLibBasics_._3D.Plane): written from the library's callers.
namespace _CoreLibBasics_._3D.Plane
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        /// <summary>The plane through the point with the normal.</summary>
        public static void Plane_Join_Position_Normal(Vector3 Position_In, Vector3 Normal_In, out Plane Output_Out) => Output_Out = new Plane(Position_In, Normal_In);
    }
}
