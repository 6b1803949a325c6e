// Stand-in for the host's own library (_CoreLibBasics_._3D.Sphere): written from the library's callers.
namespace _CoreLibBasics_._3D.Sphere
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        public static void Sphere_Join(Vector3 Center_In, float Radius_In, out BoundingSphere Output_Out) => Output_Out = new BoundingSphere(Center_In, Radius_In);

        /// <summary>The smallest sphere holding both.</summary>
        public static void Merge(BoundingSphere Input_In, BoundingSphere Input_2_In, out BoundingSphere Output_Out) => Output_Out = BoundingSphere.Merge(Input_In, Input_2_In);
    }
}
