using System;
using Stride.Core.Mathematics;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>Geometry the rotation and scale manipulators share, in the gizmo's own space.</summary>
    internal static class ManipulatorMath
    {
        public static readonly Vector3[] Axes = { Vector3.UnitX, Vector3.UnitY, Vector3.UnitZ };

        /// <summary>The ray in the space of the transformation (where the gizmo's handles are modeled).</summary>
        public static Ray ToLocal(Ray ray, Matrix transformation)
        {
            var inverse = Matrix.Invert(transformation);
            var origin = Vector3.TransformCoordinate(ray.Position, inverse);
            var direction = Vector3.Normalize(Vector3.TransformNormal(ray.Direction, inverse));
            return new Ray(origin, direction);
        }

        /// <summary>Where the ray meets the plane through the origin with the normal given, if ahead of it.</summary>
        public static bool IntersectPlane(Ray ray, Vector3 normal, out Vector3 point, out float distance)
        {
            var facing = Vector3.Dot(ray.Direction, normal);
            point = default;
            distance = 0;
            if (Math.Abs(facing) < 1e-6f)
                return false;
            distance = -Vector3.Dot(ray.Position, normal) / facing;
            point = ray.Position + ray.Direction * distance;
            return distance >= 0;
        }

        /// <summary>The parameter s of the point s*axis on the axis line closest to the ray; false when they are parallel.</summary>
        public static bool ClosestOnAxis(Ray ray, Vector3 axis, out float s)
        {
            var b = Vector3.Dot(axis, ray.Direction);
            var c = Vector3.Dot(ray.Direction, ray.Direction);
            var d = Vector3.Dot(axis, -ray.Position);
            var e = Vector3.Dot(ray.Direction, -ray.Position);
            var denominator = c - b * b;
            s = 0;
            if (Math.Abs(denominator) < 1e-6f)
                return false;
            s = (b * e - c * d) / denominator;
            return true;
        }

        /// <summary>The angle of a point around an axis: from the next axis toward the one after (x: y to z, y: z to x, z: x to y).</summary>
        public static float AngleAround(int axis, Vector3 point)
            => (float)Math.Atan2(Vector3.Dot(point, Axes[(axis + 2) % 3]), Vector3.Dot(point, Axes[(axis + 1) % 3]));

        /// <summary>The world matrix of a unit box scaled to size, turned by the orientation given and placed at the center.</summary>
        public static Matrix Box(Vector3 size, Matrix orientation, Vector3 center, Matrix transformation)
            => Matrix.Scaling(size) * orientation * Matrix.Translation(center) * transformation;
    }
}
