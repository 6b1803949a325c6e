// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    /// <summary>A range between two values.</summary>
    public struct Range<T>
    {
        public T From;
        public T To;

        public Range(T from, T to)
        {
            From = from;
            To = to;
        }
    }
}
