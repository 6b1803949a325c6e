// Stand-in for the engine (Stride.Rendering): written from the library's callers.
using Stride.Graphics;

namespace Stride.Rendering
{
    /// <summary>What a renderer draws with: the frame's render context and the graphics context it records into.</summary>
    public class RenderDrawContext
    {
        public RenderDrawContext(RenderContext renderContext, GraphicsContext graphicsContext)
        {
            RenderContext = renderContext;
            GraphicsContext = graphicsContext;
        }

        public RenderContext RenderContext { get; }

        public GraphicsContext GraphicsContext { get; }

        public CommandList CommandList => GraphicsContext?.CommandList;

        public GraphicsDevice GraphicsDevice => CommandList?.GraphicsDevice;
    }
}
