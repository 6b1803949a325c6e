// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
using Stride.Core.Mathematics;

namespace Stride.Rendering.Compositing
{
    /// <summary>Holds what a clear of the current targets would clear and with which values; clears no pixels.</summary>
    public class ClearRenderer : ISceneRenderer
    {
        public ClearRendererFlags ClearFlags { get; set; } = ClearRendererFlags.ColorAndDepth;

        public Color4 Color { get; set; } = new Color4(0, 0, 0, 1);

        public float Depth { get; set; } = 1f;

        public byte Stencil { get; set; }

        public bool Enabled { get; set; } = true;

        public void Draw(RenderDrawContext context)
        {
        }
    }
}
