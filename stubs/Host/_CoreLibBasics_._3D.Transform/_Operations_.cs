// Stand-in for the host's own library (_CoreLibBasics_._3D.Transform): written from the library's callers.
namespace _CoreLibBasics_._3D.Transform
{
    using global::System;
    using global::Stride.Core.Mathematics;

    /// <summary>Transformations combined with the input one; rotations are in cycles (1 = a full turn).</summary>
    public static class _Operations_
    {
        private const float Tau = MathF.PI * 2;

        private static Matrix Rotation(Vector3 cycles) => Matrix.RotationYawPitchRoll(cycles.Y * Tau, cycles.X * Tau, cycles.Z * Tau);

        /// <summary>
        /// Translates before the input transformation (in its space): the camera frustum renderer
        /// moves and scales its box before the inverse view projection, and the camera marker is
        /// scaled around the camera position it was translated to.
        /// </summary>
        public static void Translate(Matrix Input_In, Vector3 Translation_In, out Matrix Output_Out) => Output_Out = Matrix.Translation(Translation_In) * Input_In;

        /// <summary>Scales before the input transformation (in its space), as Translate.</summary>
        public static void Scale(Matrix Input_In, Vector3 Scaling_In, out Matrix Output_Out) => Output_Out = Matrix.Scaling(Scaling_In) * Input_In;

        /// <summary>Scales uniformly before the input transformation (in its space), as Translate.</summary>
        public static void UniformScale(Matrix Input_In, float Scaling_In, out Matrix Output_Out) => Output_Out = Matrix.Scaling(Scaling_In) * Input_In;

        /// <summary>Rotates by pitch (X), yaw (Y) and roll (Z), in cycles.</summary>
        public static void Rotate(Matrix Input_In, Vector3 Rotation_In, out Matrix Output_Out) => Output_Out = Input_In * Rotation(Rotation_In);

        public static void Rotate_Quaternion(Matrix Input_In, Quaternion Rotation_In, out Matrix Output_Out) => Output_Out = Input_In * Matrix.RotationQuaternion(Rotation_In);

        /// <summary>Scales, then rotates (cycles), then translates, after the input transformation.</summary>
        public static void TransformSRT(Matrix Input_In, Vector3 Scaling_In, Vector3 Rotation_In, Vector3 Translation_In, out Matrix Output_Out)
            => Output_Out = Input_In * Matrix.Scaling(Scaling_In) * Rotation(Rotation_In) * Matrix.Translation(Translation_In);

        /// <summary>
        /// A camera at the eye looking through a rectangle (the unit quad -0.5..0.5 in XY, placed by the rectangle
        /// transform) as through a window: the view faces the rectangle's plane and the off-center projection spans
        /// exactly the rectangle. Near and far are measured from the rectangle's plane; Mirror flips X. Also hands out
        /// the view in the rectangle's own space and the eye position in that space.
        /// </summary>
        public static void PerspectiveLookAtRect_RightHanded(Vector3 Eye_In, Matrix Rectangle_Transform_In, bool Mirror_In, float Near_Plane_In, float Far_Plane_In,
            out Matrix Helper_View_Out, out Matrix View_Out, out Matrix Projection_Out, out Vector3 Eye_Local_Out)
        {
            var toLocal = Matrix.Invert(Rectangle_Transform_In);
            var eye = Vector3.TransformCoordinate(Eye_In, toLocal);
            var distance = Math.Max(Math.Abs(eye.Z), 1e-6f);
            Helper_View_Out = Matrix.Translation(-eye);
            View_Out = toLocal * Helper_View_Out;
            if (Mirror_In)
                View_Out *= Matrix.Scaling(-1, 1, 1);
            var near = Math.Max(distance + Near_Plane_In, 1e-6f);
            var far = Math.Max(distance + Far_Plane_In, near + 1e-6f);
            var k = near / distance;
            Projection_Out = Matrix.PerspectiveOffCenterRH((-0.5f - eye.X) * k, (0.5f - eye.X) * k, (-0.5f - eye.Y) * k, (0.5f - eye.Y) * k, near, far);
            Eye_Local_Out = eye;
        }
    }
}
