// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A mode a screen can run in: size, refresh rate and format.</summary>
    public sealed class DisplayMode
    {
        public PixelFormat Format { get; }
        public int Width { get; }
        public int Height { get; }
        public Rational RefreshRate { get; }
        public float AspectRatio => Height != 0 ? (float)Width / Height : 0f;
    }
}
