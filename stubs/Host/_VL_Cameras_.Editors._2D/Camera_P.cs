// Stand-in for the host's own library (_VL_Cameras_.Editors._2D): written from the library's callers.
namespace _VL_Cameras_.Editors._2D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// A 2D camera: starts at (and on Reset returns to) the initial interest and scale, then each update pans and zooms by
    /// the controls, the scale kept within minimum..maximum. While Extern Update is set the controls are not applied.
    /// </summary>
    public sealed class Camera_P
    {
        private CameraState_R state;

        public static Camera_P Create(NodeContext Node_Context) => new Camera_P();

        public static Camera_P CreateDefault() => new Camera_P();

        public Camera_P Update(Vector2 Initial_Interest_In, float Aspect_Ratio_In, float Initial_Scale_In, float Minimum_Scale_In, float Maximum_Scale_In,
            CameraControls_R Controls_In, bool Extern_Update_In, bool Reset_In, out CameraState_R Camera_State_Out)
        {
            var reset = state == null || Reset_In;
            var interest = reset ? Initial_Interest_In : state.Interest;
            var scale = reset ? Initial_Scale_In : state.Scale;
            var apply = Controls_In != null && !Extern_Update_In;
            if (apply)
            {
                interest += Controls_In.Pan;
                scale *= 1 + Controls_In.Zoom;
            }
            scale = Math.Clamp(scale, Math.Min(Minimum_Scale_In, Maximum_Scale_In), Math.Max(Minimum_Scale_In, Maximum_Scale_In));
            state = new CameraState_R(interest, scale, Aspect_Ratio_In, reset, apply);
            Camera_State_Out = state;
            return this;
        }
    }
}
