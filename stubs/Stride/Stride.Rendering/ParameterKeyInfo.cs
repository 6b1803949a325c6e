// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using System;

namespace Stride.Rendering
{
    /// <summary>Where a parameter lies in a collection: its key, offset and number of values.</summary>
    public struct ParameterKeyInfo : IEquatable<ParameterKeyInfo>
    {
        public ParameterKey Key;
        public int Offset;
        public int Count;

        public bool Equals(ParameterKeyInfo other) => Equals(Key, other.Key) && Offset == other.Offset && Count == other.Count;
        public override bool Equals(object obj) => obj is ParameterKeyInfo other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(Key, Offset, Count);
        public static bool operator ==(ParameterKeyInfo a, ParameterKeyInfo b) => a.Equals(b);
        public static bool operator !=(ParameterKeyInfo a, ParameterKeyInfo b) => !a.Equals(b);
    }
}
