// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>The rendering part of a game's settings.</summary>
    public class RenderingSettings : Stride.Data.Configuration
    {
        public ColorSpace ColorSpace { get; set; } = ColorSpace.Linear;
    }
}
