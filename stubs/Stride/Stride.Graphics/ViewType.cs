// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>Which sub-resources a texture view selects.</summary>
    public enum ViewType
    {
        Full = 0,
        Single = 1,
        ArrayBand = 2,
        MipBand = 3,
    }
}
