using Stride.Core.Mathematics;
using Stride.Engine;

namespace VL.Stride.Utils
{
    public static class CameraUtils
    {
        /// <summary>From a position normalized to the surface (0..1, y down) to projection space (-1..1, y up).</summary>
        public static Vector2 NormalizedToProjection(Vector2 normalizedPosition)
            => new Vector2(normalizedPosition.X * 2 - 1, 1 - normalizedPosition.Y * 2);

        /// <summary>
        /// The ray from the camera through a position normalized to the surface (0..1, y down). Unless the
        /// camera has its own aspect ratio it first takes the surface's (given inverted: height / width).
        /// </summary>
        public static Ray ScreenToWorldRay(CameraComponent camera, Vector2 normalizedPosition, float inverseAspectRatio)
        {
            if (!camera.UseCustomAspectRatio && inverseAspectRatio > 0)
                camera.Update(1f / inverseAspectRatio);
            var p = NormalizedToProjection(normalizedPosition);
            var inverse = Matrix.Invert(camera.ViewProjectionMatrix);
            var near = Vector3.TransformCoordinate(new Vector3(p.X, p.Y, 0), inverse);
            var far = Vector3.TransformCoordinate(new Vector3(p.X, p.Y, 1), inverse);
            return new Ray(near, Vector3.Normalize(far - near));
        }
    }
}
