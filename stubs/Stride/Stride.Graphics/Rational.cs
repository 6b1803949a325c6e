// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A fraction, e.g. a refresh rate of 60000/1001.</summary>
    public struct Rational : System.IEquatable<Rational>
    {
        public int Numerator;
        public int Denominator;

        public bool Equals(Rational other) => Numerator == other.Numerator && Denominator == other.Denominator;
        public override bool Equals(object obj) => obj is Rational other && Equals(other);
        public override int GetHashCode() => System.HashCode.Combine(Numerator, Denominator);
        public static bool operator ==(Rational a, Rational b) => a.Equals(b);
        public static bool operator !=(Rational a, Rational b) => !a.Equals(b);
    }
}
