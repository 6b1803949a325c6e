// Stand-in for the host's own library (_VL_Cameras_.Editors._3D): written from the library's callers.
namespace _VL_Cameras_.Editors._3D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// An orbit camera: starts at (and on Reset returns to) the initial interest, yaw, pitch, distance and field of view,
    /// then each update turns, pans and zooms by the controls. Pitch stays short of straight up or down. While Extern Update
    /// is set the controls are not applied.
    /// </summary>
    public sealed class Camera_P
    {
        private CameraState_R state;

        public static Camera_P Create(NodeContext Node_Context) => new Camera_P();

        public static Camera_P CreateDefault() => new Camera_P();

        public Camera_P Update(Vector3 Initial_Interest_In, float Initial_Yaw_In, float Initial_Pitch_In, float Initial_Distance_In, float Initial_FOV_In, float Near_Plane_In, float Far_Plane_In,
            CameraControls_R Controls_In, bool Extern_Update_In, bool Reset_In, out CameraState_R Camera_State_Out)
            => Update(Initial_Interest_In, Initial_Yaw_In, Initial_Pitch_In, Initial_Distance_In, Initial_FOV_In, 1f, Near_Plane_In, Far_Plane_In, Controls_In, Extern_Update_In, Reset_In, out Camera_State_Out);

        public Camera_P Update(Vector3 Initial_Interest_In, float Initial_Yaw_In, float Initial_Pitch_In, float Initial_Distance_In, float Initial_FOV_In, float Aspect_Ratio_In, float Near_Plane_In, float Far_Plane_In,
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
                yaw += Controls_In.Rotation.X;
                pitch = Math.Clamp(pitch + Controls_In.Rotation.Y, -0.249f, 0.249f);
                var orientation = Matrix.RotationYawPitchRoll(yaw * MathF.PI * 2, pitch * MathF.PI * 2, 0);
                var span = Math.Abs(distance);
                interest += (Vector3.TransformNormal(Vector3.UnitX, orientation) * Controls_In.Pan.X + Vector3.TransformNormal(Vector3.UnitY, orientation) * Controls_In.Pan.Y) * span;
                distance *= 1 - Controls_In.Zoom;
            }
            state = new CameraState_R(interest, yaw, pitch, distance, Initial_FOV_In, Aspect_Ratio_In, Near_Plane_In, Far_Plane_In, (state?.UpdateCount ?? 0) + 1, reset, apply);
            Camera_State_Out = state;
            return this;
        }
    }
}
