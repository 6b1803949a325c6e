// Stand-in for the host's own library (_VL_Cameras_.Editors._3D): written from the library's callers.
namespace _VL_Cameras_.Editors._3D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// Where a 3D camera is: it looks at the interest from the given distance (negative: from in front, along +Z when
    /// yaw and pitch are 0), turned by yaw and pitch (cycles); a perspective of the field of view (cycles) and aspect ratio.
    /// Two states are equal when all these are.
    /// </summary>
    public sealed class CameraState_R : IEquatable<CameraState_R>
    {
        private const float Tau = MathF.PI * 2;

        public CameraState_R(Vector3 interest, float yaw, float pitch, float distance, float fieldOfView, float aspectRatio, float near, float far, int updateCount, bool wasReset, bool controlsApplied)
        {
            Interest = interest;
            Yaw = yaw;
            Pitch = pitch;
            Distance = distance;
            FieldOfView = fieldOfView;
            AspectRatio = aspectRatio;
            Near = near;
            Far = far;
            UpdateCount = updateCount;
            WasReset = wasReset;
            ControlsApplied = controlsApplied;
            Orientation = Matrix.RotationYawPitchRoll(yaw * Tau, pitch * Tau, 0);
            Position = interest + Vector3.TransformNormal(new Vector3(0, 0, -distance), Orientation);
            View = Matrix.LookAtRH(Position, interest, Vector3.TransformNormal(Vector3.UnitY, Orientation));
            Projection = Matrix.PerspectiveFovRH(Math.Clamp(fieldOfView, 1e-4f, 0.4999f) * Tau, aspectRatio <= 0 ? 1 : aspectRatio, near, far);
        }

        public Vector3 Interest { get; }
        public float Yaw { get; }
        public float Pitch { get; }
        public float Distance { get; }
        public float FieldOfView { get; }
        public float AspectRatio { get; }
        public float Near { get; }
        public float Far { get; }
        public int UpdateCount { get; }
        public bool WasReset { get; }
        public bool ControlsApplied { get; }
        public Matrix Orientation { get; }
        public Vector3 Position { get; }
        public Matrix View { get; }
        public Matrix Projection { get; }

        public static CameraState_R CreateDefault() => new CameraState_R(Vector3.Zero, 0, 0, -5, 0.15f, 1, 0.05f, 100, 0, false, false);

        /// <summary>The camera's world transform, view, projection, view-projection, position, interest, distance, field of view, and facts about the last update.</summary>
        public CameraState_R Split(out Matrix World_Out, out Matrix View_Out, out Matrix Projection_Out, out Matrix View_Projection_Out, out Vector3 Position_Out, out Vector3 Interest_Out,
            out float Distance_Out, out float Field_Of_View_Out, out bool Is_Perspective_Out, out int Update_Count_Out, out bool Was_Reset_Out, out bool Controls_Applied_Out)
        {
            World_Out = Matrix.Invert(View);
            View_Out = View;
            Projection_Out = Projection;
            View_Projection_Out = View * Projection;
            Position_Out = Position;
            Interest_Out = Interest;
            Distance_Out = Distance;
            Field_Of_View_Out = FieldOfView;
            Is_Perspective_Out = true;
            Update_Count_Out = UpdateCount;
            Was_Reset_Out = WasReset;
            Controls_Applied_Out = ControlsApplied;
            return this;
        }

        public bool Equals(CameraState_R other) => other is not null && Interest == other.Interest && Yaw == other.Yaw && Pitch == other.Pitch && Distance == other.Distance
            && FieldOfView == other.FieldOfView && AspectRatio == other.AspectRatio && Near == other.Near && Far == other.Far;

        public override bool Equals(object obj) => Equals(obj as CameraState_R);

        public override int GetHashCode() => HashCode.Combine(Interest, Yaw, Pitch, Distance, FieldOfView, AspectRatio, Near, Far);
    }
}
