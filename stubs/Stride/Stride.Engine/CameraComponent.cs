// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Core.Mathematics;
using Stride.Engine.Processors;

namespace Stride.Engine
{
    /// <summary>
    /// A camera: projection mode, field of view, clip planes, aspect ratio; Update computes the view matrix
    /// (the inverse of the entity's world matrix unless a custom one is used) and the projection matrix.
    /// </summary>
    public sealed class CameraComponent : ActivableEntityComponent
    {
        public const float DefaultAspectRatio = 16.0f / 9.0f;

        public CameraProjectionMode Projection { get; set; } = CameraProjectionMode.Perspective;

        /// <summary>Vertical field of view in degrees.</summary>
        public float VerticalFieldOfView { get; set; } = 45.0f;

        public float OrthographicSize { get; set; } = 10.0f;

        public float NearClipPlane { get; set; } = 0.1f;

        public float FarClipPlane { get; set; } = 1000.0f;

        public bool UseCustomAspectRatio { get; set; }

        public float AspectRatio { get; set; } = DefaultAspectRatio;

        public bool UseCustomViewMatrix { get; set; }

        public bool UseCustomProjectionMatrix { get; set; }

        public Matrix ViewMatrix = Matrix.Identity;

        public Matrix ProjectionMatrix = Matrix.Identity;

        public Matrix ViewProjectionMatrix = Matrix.Identity;

        /// <summary>The aspect ratio the last update used: the custom one, or the screen's.</summary>
        public float ActuallyUsedAspectRatio { get; private set; } = DefaultAspectRatio;

        /// <summary>The frustum of the last update's view and projection.</summary>
        public BoundingFrustum Frustum;

        public void Update() => Update(null);

        /// <summary>Computes the matrices; screenAspectRatio is used when no custom aspect ratio is set.</summary>
        public void Update(float? screenAspectRatio)
        {
            if (!UseCustomViewMatrix && Entity != null)
            {
                Entity.Transform.UpdateWorldMatrix();
                ViewMatrix = Matrix.Invert(Entity.Transform.WorldMatrix);
            }
            var aspect = UseCustomAspectRatio ? AspectRatio : screenAspectRatio ?? AspectRatio;
            ActuallyUsedAspectRatio = aspect;
            if (!UseCustomProjectionMatrix)
            {
                ProjectionMatrix = Projection == CameraProjectionMode.Perspective
                    ? Matrix.PerspectiveFovRH(MathUtil.DegreesToRadians(VerticalFieldOfView), aspect, NearClipPlane, FarClipPlane)
                    : Matrix.OrthoRH(aspect * OrthographicSize, OrthographicSize, NearClipPlane, FarClipPlane);
            }
            ViewProjectionMatrix = ViewMatrix * ProjectionMatrix;
            Frustum = new BoundingFrustum(ref ViewProjectionMatrix);
        }
    }
}
