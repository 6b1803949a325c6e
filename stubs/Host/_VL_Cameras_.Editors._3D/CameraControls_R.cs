// Stand-in for the host's own library (_VL_Cameras_.Editors._3D): written from the library's callers.
namespace _VL_Cameras_.Editors._3D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// What the user did to a 3D camera since the last frame: Rotation turns it (yaw, pitch in cycles), Pan moves it
    /// sideways and up (in units of its distance), Zoom brings it closer (a fraction of its distance; negative moves away).
    /// </summary>
    public sealed class CameraControls_R
    {
        public Vector2 Rotation { get; private init; }
        public Vector2 Pan { get; private init; }
        public float Zoom { get; private init; }

        public static CameraControls_R Create(NodeContext Node_Context) => new CameraControls_R();

        public static CameraControls_R CreateDefault() => new CameraControls_R();

        public CameraControls_R With(Vector2 rotation, Vector2 pan, float zoom) => new CameraControls_R { Rotation = rotation, Pan = pan, Zoom = zoom };
    }
}
