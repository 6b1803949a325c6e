// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering
{
    /// <summary>The camera data a frame is drawn with: view and projection matrices and clip planes.</summary>
    public class RenderView
    {
        public Matrix View = Matrix.Identity;

        public Matrix Projection = Matrix.Identity;

        public Matrix ViewProjection = Matrix.Identity;

        public float NearClipPlane = 0.05f;

        public float FarClipPlane = 100f;

        /// <summary>Size of the viewport the view is drawn into, in pixels.</summary>
        public Vector2 ViewSize;
    }
}
