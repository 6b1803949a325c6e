// Stand-in for the engine (Stride.Games): written from the library's callers.
using Stride.Core;
using Stride.Graphics;

namespace Stride.Games
{
    /// <summary>A game: its services, the graphics device and context it draws with. It runs no loop of its own.</summary>
    public abstract class GameBase
    {
        protected GameBase(GraphicsDevice graphicsDevice, GraphicsContext graphicsContext)
        {
            GraphicsDevice = graphicsDevice;
            GraphicsContext = graphicsContext;
            Services = new ServiceRegistry();
        }

        public ServiceRegistry Services { get; }
        public GraphicsDevice GraphicsDevice { get; }
        public GraphicsContext GraphicsContext { get; }
    }
}
