// Stand-in for the engine (Stride.Input): written from the library's callers.
using System;
using Stride.Core.Mathematics;

namespace Stride.Input
{
    /// <summary>A direction of a game controller's pad, as a vector (zero when neutral).</summary>
    public struct Direction : IEquatable<Direction>
    {
        public Vector2 Value;

        public bool Equals(Direction other) => Value == other.Value;
        public override bool Equals(object obj) => obj is Direction other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Direction a, Direction b) => a.Equals(b);
        public static bool operator !=(Direction a, Direction b) => !a.Equals(b);
    }
}
