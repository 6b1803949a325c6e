// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    public enum MultisampleCount
    {
        None = 1,
        X2 = 2,
        X4 = 4,
        X8 = 8,
    }
}
