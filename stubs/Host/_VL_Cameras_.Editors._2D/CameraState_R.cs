// Stand-in for the host's own library (_VL_Cameras_.Editors._2D): written from the library's callers.
namespace _VL_Cameras_.Editors._2D
{
    using global::System;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;

    /// <summary>
    /// Where a 2D camera looks: the interest in the middle, shown at the scale (2 / scale units high) with the aspect ratio
    /// (height over width, as the flat camera's callers give it: the width shown is the height over the ratio).
    /// Two states are equal when interest, scale and aspect ratio are.
    /// </summary>
    public sealed class CameraState_R : IEquatable<CameraState_R>
    {
        public CameraState_R(Vector2 interest, float scale, float aspectRatio, bool wasReset, bool controlsApplied)
        {
            Interest = interest;
            Scale = scale;
            AspectRatio = aspectRatio <= 0 ? 1 : aspectRatio;
            WasReset = wasReset;
            ControlsApplied = controlsApplied;
            View = Matrix.Translation(-interest.X, -interest.Y, 0) * Matrix.Scaling(scale, scale, 1);
            Projection = Matrix.Scaling(AspectRatio, 1, 1);
        }

        public Vector2 Interest { get; }
        public float Scale { get; }
        public float AspectRatio { get; }
        public bool WasReset { get; }
        public bool ControlsApplied { get; }
        public Matrix View { get; }
        public Matrix Projection { get; }

        public static CameraState_R CreateDefault() => new CameraState_R(Vector2.Zero, 1, 1, false, false);

        /// <summary>The view, its inverse, the projection (the aspect ratio), the scale and facts about the last update.</summary>
        public CameraState_R Split(ref Matrix View_Out, ref Matrix Inverse_View_Out, ref Matrix Projection_Out, ref float Scale_Out, ref bool Was_Reset_Out, ref bool Controls_Applied_Out)
        {
            View_Out = View;
            Inverse_View_Out = Matrix.Invert(View);
            Projection_Out = Projection;
            Scale_Out = Scale;
            Was_Reset_Out = WasReset;
            Controls_Applied_Out = ControlsApplied;
            return this;
        }

        public bool Equals(CameraState_R other) => other is not null && Interest == other.Interest && Scale == other.Scale && AspectRatio == other.AspectRatio;

        public override bool Equals(object obj) => Equals(obj as CameraState_R);

        public override int GetHashCode() => HashCode.Combine(Interest, Scale, AspectRatio);
    }
}
