// Stand-in for the host's own library (_VL_Cameras_.Editors._2D): written from the library's callers.
namespace _VL_Cameras_.Editors._2D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>What the user did to a 2D camera since the last frame: Pan moves the interest (world units), Zoom scales (a fraction; negative zooms out).</summary>
    public sealed class CameraControls_R
    {
        public Vector2 Pan { get; private init; }
        public float Zoom { get; private init; }

        public static CameraControls_R Create(NodeContext Node_Context) => new CameraControls_R();

        public static CameraControls_R CreateDefault() => new CameraControls_R();

        public CameraControls_R With(Vector2 pan, float zoom) => new CameraControls_R { Pan = pan, Zoom = zoom };
    }
}
