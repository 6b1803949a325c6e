// Stand-in for the host's own library (_CoreLibBasics_._3D.Collision): written from the library's callers.
namespace _CoreLibBasics_._3D.Collision
{
    using global::Stride.Core.Mathematics;
    using global::VL.Lib.Mathematics;

    public static class _Operations_
    {
        /// <summary>Whether the ray hits the sphere, and the first point where it does (zero when not).</summary>
        public static void RayIntersectsSphere(Ray Ray_In, BoundingSphere Sphere_In, out bool Intersects_Out, out Vector3 Intersection_Point_Out)
            => Intersects_Out = CollisionHelper.RayIntersectsSphere(ref Ray_In, ref Sphere_In, out Intersection_Point_Out);

        /// <summary>Whether the ray hits the transformed box, and the first point where it does (zero when not).</summary>
        public static void RayIntersectsBox(OrientedBoundingBox Box_In, Ray Ray_In, out bool Intersects_Out, out Vector3 Intersection_Point_Out)
        {
            var toLocal = Matrix.Invert(Box_In.Transformation);
            var local = new Ray(Vector3.TransformCoordinate(Ray_In.Position, toLocal), Vector3.TransformNormal(Ray_In.Direction, toLocal));
            var box = Box_In.Box;
            Intersects_Out = CollisionHelper.RayIntersectsBox(ref local, ref box, out Vector3 point);
            Intersection_Point_Out = Intersects_Out ? Vector3.TransformCoordinate(point, Box_In.Transformation) : Vector3.Zero;
        }

        /// <summary>The point of the plane closest to the point.</summary>
        public static void ClosestPointPlanePoint(Plane Plane_In, Vector3 Point_In, out Vector3 Output_Out)
            => CollisionHelper.ClosestPointPlanePoint(ref Plane_In, ref Point_In, out Output_Out);
    }
}
