// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    using global::Stride.Core.Mathematics;

    /// <summary>A circle in the plane: stored as "center x, center y, radius".</summary>
    public struct Circle
    {
        public Vector2 Center;
        public float Radius;

        public Circle(Vector2 center, float radius)
        {
            Center = center;
            Radius = radius;
        }
    }
}
