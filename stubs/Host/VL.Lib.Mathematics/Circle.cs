// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    using global::Stride.Core.Mathematics;

    /// <summary>A circle in the plane: stored as "center x, center y, radius".</summary>
    public struct Circle : System.IEquatable<Circle>
    {
        public Vector2 Center;
        public float Radius;

        public bool Equals(Circle other) => Center == other.Center && Radius == other.Radius;

        public override bool Equals(object obj) => obj is Circle other && Equals(other);

        public override int GetHashCode() => System.HashCode.Combine(Center, Radius);

        public static bool operator ==(Circle a, Circle b) => a.Equals(b);

        public static bool operator !=(Circle a, Circle b) => !a.Equals(b);
    }
}
