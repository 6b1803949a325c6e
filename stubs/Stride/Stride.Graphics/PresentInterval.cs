// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    public enum PresentInterval
    {
        Immediate,
        One,
        Two,
        Default = One,
    }
}
