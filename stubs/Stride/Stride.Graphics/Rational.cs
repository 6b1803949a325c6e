// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A fraction, e.g. a refresh rate of 60000/1001.</summary>
    public struct Rational
    {
        public Rational(int numerator, int denominator)
        {
            Numerator = numerator;
            Denominator = denominator;
        }

        public int Numerator;
        public int Denominator;
    }
}
