// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A screen attached to an adapter.</summary>
    public sealed class GraphicsOutput
    {
        public GraphicsOutput(string name, Stride.Core.Mathematics.Rectangle desktopBounds = default, DisplayMode currentDisplayMode = null)
        {
            Name = name;
            DesktopBounds = desktopBounds;
            CurrentDisplayMode = currentDisplayMode;
        }

        public string Name { get; }

        /// <summary>Where the screen lies on the desktop: X, Y of its left top and, as Width and Height, its right and bottom.</summary>
        public Stride.Core.Mathematics.Rectangle DesktopBounds { get; }

        public DisplayMode CurrentDisplayMode { get; }
    }
}
