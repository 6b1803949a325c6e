// Stand-in for the host's own library (_VL_Cameras_.Editors._3D): written from the library's callers.
namespace _VL_Cameras_.Editors._3D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// A first-person camera: starts at (and on Reset returns to) the place the initial values describe, then each update
    /// turns its view around its own position (Rotation), strafes and rises (Pan) and moves forward (Zoom), in world units.
    /// While Extern Update is set the controls are not applied.
    /// </summary>
    public sealed class WASDCamera_P
    {
        private CameraState_R state;

        public static WASDCamera_P Create(NodeContext Node_Context) => new WASDCamera_P();

        public static WASDCamera_P CreateDefault() => new WASDCamera_P();

        public WASDCamera_P Update(Vector3 Initial_Interest_In, float Initial_Yaw_In, float Initial_Pitch_In, float Initial_Distance_In, float Initial_FOV_In, float Near_Plane_In, float Far_Plane_In,
            CameraControls_R Controls_In, bool Extern_Update_In, bool Reset_In, out CameraState_R Camera_State_Out)
        {
            var reset = state == null || Reset_In;
            var interest = reset ? Initial_Interest_In : state.Interest;
            var yaw = reset ? Initial_Yaw_In : state.Yaw;
            var pitch = reset ? Initial_Pitch_In : state.Pitch;
            var distance = reset ? Initial_Distance_In : state.Distance;
            var apply = Controls_In != null && !Extern_Update_In;
            if (apply)
            {
                var old = new CameraState_R(interest, yaw, pitch, distance, Initial_FOV_In, 1, Near_Plane_In, Far_Plane_In, 0, false, false);
                yaw += Controls_In.Rotation.X;
                pitch = Math.Clamp(pitch + Controls_In.Rotation.Y, -0.249f, 0.249f);
                var orientation = Matrix.RotationYawPitchRoll(yaw * MathF.PI * 2, pitch * MathF.PI * 2, 0);
                var forward = Vector3.TransformNormal(-Vector3.UnitZ, orientation);
                var position = old.Position + Vector3.TransformNormal(Vector3.UnitX, orientation) * Controls_In.Pan.X + Vector3.TransformNormal(Vector3.UnitY, orientation) * Controls_In.Pan.Y + forward * Controls_In.Zoom;
                // The interest stays the same distance in front of the (moved and turned) camera.
                interest = position + forward * Math.Abs(distance);
            }
            state = new CameraState_R(interest, yaw, pitch, distance, Initial_FOV_In, 1, Near_Plane_In, Far_Plane_In, (state?.UpdateCount ?? 0) + 1, reset, apply);
            Camera_State_Out = state;
            return this;
        }
    }
}
